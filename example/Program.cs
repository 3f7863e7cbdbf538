/*
 * Builds a SoundManager as a scene would, calls each SoundManager method named in the arguments,
 * then prints the listener, music loop and game object state.
 */
using System;
using UnityEngine;

// Does the engine's part: sets SoundManager up as a scene would and calls its methods.
public class Program {

	public static SoundManager SetUp()
	{
		var manager = new SoundManager {
			listner = new AudioListener (),
			common = new AudioSource { name = "common" },
			textPrint = new AudioSource { name = "textPrint" },
			gamePlaySound = new GameObject ()
		};
		// Each AudioClip field gets a clip named after the field, so printed output shows which
		// field was played.
		foreach (var field in typeof (SoundManager).GetFields ())
			if (field.FieldType == typeof (AudioClip))
				field.SetValue (manager, new AudioClip { name = field.Name });
		return manager;
	}

	public static void Main(string[] args)
	{
		var manager = SetUp ();
		foreach (var method in args)
			typeof (SoundManager).GetMethod (method).Invoke (manager, null);
		Console.WriteLine ($"sound on: {manager.listner.enabled}, music loops: {manager.common.loop}, game play sound on: {manager.gamePlaySound.activeSelf}");
	}
}
