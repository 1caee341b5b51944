/*
 * Keeps the most recently awakened instance in a static field so other code can reach it. Plays
 * every source whose name matches the given one, so duplicate names all play.
 */
using UnityEngine;

public class AudioControl : MonoBehaviour {
	public static AudioControl Instance;
	public AudioSource[] sounds;

	void Awake () {
		Instance = this;
	}

	public void OpenSound (string name) {
		foreach (AudioSource sound in sounds) {
			if (sound.name == name) {
				sound.Play ();
			}
		}
	}
}
