/*
 * Plays sound effects through two inspector-assigned audio sources and mutes or unmutes all audio
 * via one listener. One-shot effects overlap on the shared source, while the level-end methods
 * turn off the gameplay sound object and switch that source to a looping result track.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundManager : MonoBehaviour {

	public AudioListener listner;

	public AudioSource common;
	public AudioSource textPrint;
	public AudioClip textPrintClick;
	public AudioClip buttonClick;
	public AudioClip levelComplete;
	public AudioClip levelFail;
	public AudioClip smallBlastClick;
	public AudioClip mediumBlastClick;
	public AudioClip bigBlastClick;
	public AudioClip femaleScreamClick;
	public AudioClip maleScreamClick1;
	public AudioClip maleScreamClick2;
	public AudioClip glassBreakingClick;
	public GameObject gamePlaySound;

	public void playTextPrintSound()
	{
		// Uses its own source, so typing clicks play apart from the shared effects source.
		textPrint.PlayOneShot (textPrintClick);
	}

	public void playButtonSound()
	{
		common.PlayOneShot (buttonClick);
	}

	public void playLevelCompleteSound()
	{
		gamePlaySound.SetActive (false);
		// Play restarts the shared source with the new clip; setting loop afterwards still makes
		// this track repeat.
		common.clip = levelComplete;
		common.Play ();
		common.loop = true;
	}

	public void playLevelFailedSound()
	{
		gamePlaySound.SetActive (false);
		common.clip = levelFail;
		common.Play ();
		common.loop = true;
	}

	/// <summary>
	/// Disables the sound.
	/// </summary>
	public void DisableSound()
	{
		// With the listener disabled, every source in the scene goes silent until EnableSound
		// runs.
		listner.enabled = false;
	}

	/// <summary>
	/// Enables the sound.
	/// </summary>
	public void EnableSound()
	{
		listner.enabled = true; 
	}

	public void PlaySmallBlastSound()
	{
		common.PlayOneShot (smallBlastClick); 	
	}

	public void PlayMediumBlastSound()
	{
		common.PlayOneShot (mediumBlastClick);
	}

	public void PlayBigBlastSound()
	{
		common.PlayOneShot (bigBlastClick);
	}

	public void PlayFemaleScreamSound()
	{
		common.PlayOneShot (femaleScreamClick);
	}

	public void PlayMale1ScreamSound()
	{
		common.PlayOneShot (maleScreamClick1);
	}

	public void PlayMale2ScreamSound()
	{
		common.PlayOneShot (maleScreamClick2);
	}

	public void PlayGlassBreakingSound()
	{
		common.PlayOneShot (glassBreakingClick);
	}
}
