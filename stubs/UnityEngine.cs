// Stands in for the Unity engine: only the members used here. It prints what it would play.
namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Behaviour : Object {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class AudioListener : Behaviour {
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;

		public void Play()
		{
			PlayOneShot (clip);
		}

		public void PlayOneShot(AudioClip clip)
		{
			System.Console.WriteLine (name + ": " + clip.name);
		}
	}
}

namespace UnityEngine.UI {
}
