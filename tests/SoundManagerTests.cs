/*
 * Checks SoundManager through what the engine classes print: each test gets a fresh manager from
 * Program.SetUp, redirects Console to a string writer, calls sound methods, then compares the
 * printed source-and-clip lines and the listener, loop and game object state.
 */
using System;
using System.IO;
using Xunit;

public class SoundManagerTests {

	SoundManager manager = Program.SetUp ();
	/// <summary>
	/// Setting the newline to \n keeps the expected strings the same on every platform.
	/// </summary>
	StringWriter played = new StringWriter { NewLine = "\n" };

	public SoundManagerTests()
	{
		Console.SetOut (played);
	}

	[Fact]
	public void ShortSoundsPlayTheirOwnClipsOnce()
	{
		manager.playTextPrintSound ();
		manager.playButtonSound ();
		manager.PlaySmallBlastSound ();
		manager.PlayMediumBlastSound ();
		manager.PlayBigBlastSound ();
		manager.PlayFemaleScreamSound ();
		manager.PlayMale1ScreamSound ();
		manager.PlayMale2ScreamSound ();
		manager.PlayGlassBreakingSound ();
		Assert.Equal ("textPrint: textPrintClick\ncommon: buttonClick\ncommon: smallBlastClick\ncommon: mediumBlastClick\ncommon: bigBlastClick\ncommon: femaleScreamClick\ncommon: maleScreamClick1\ncommon: maleScreamClick2\ncommon: glassBreakingClick\n", played.ToString ());
		// Asserts the short sounds left the common source with no clip assigned.
		Assert.Null (manager.common.clip);
	}

	[Fact]
	public void LevelCompleteLoopsItsMusic()
	{
		manager.playLevelCompleteSound ();
		AssertMusicLoops ("levelComplete");
	}

	[Fact]
	public void LevelFailedLoopsItsMusic()
	{
		manager.playLevelFailedSound ();
		AssertMusicLoops ("levelFail");
	}

	void AssertMusicLoops(string clip)
	{
		Assert.Equal ("common: " + clip + "\n", played.ToString ());
		Assert.True (manager.common.loop);
		// Both music outcomes also switch the game play sound object off.
		Assert.False (manager.gamePlaySound.activeSelf);
	}

	[Fact]
	public void SoundGoesOffAndOnThroughTheListener()
	{
		manager.DisableSound ();
		Assert.False (manager.listner.enabled);
		manager.EnableSound ();
		Assert.True (manager.listner.enabled);
	}
}
