/*
 * Plays music and sound effects through the AudioSource on its own object and stores the sound and
 * music switches in PlayerPrefs, both on by default. Awake sets Instance and keeps the object
 * across scene loads, and Start then applies the music switch. Each effect passes through Play,
 * which drops it while sound is off.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {
	public static SoundController Instance;

	public AudioClip music;
	public AudioClip click;
	public AudioClip jumper;
	public AudioClip cloudDissolve;
	public AudioClip[] coins;

	public bool soundOn;
	public bool musicOn;

	void Awake() {
		Instance = this;
		DontDestroyOnLoad(gameObject);
		soundOn = PlayerPrefs.GetInt("sound", 1) == 1;
		musicOn = PlayerPrefs.GetInt("music", 1) == 1;
	}

	void Start() {
		SetMusic(musicOn);
	}

	public void SetSound(bool on) {
		soundOn = on;
		PlayerPrefs.SetInt("sound", on ? 1 : 0);
	}

	public void SetMusic(bool on) {
		musicOn = on;
		PlayerPrefs.SetInt("music", on ? 1 : 0);
		if (on) {
			audio.clip = music;
			audio.loop = true;
			audio.Play();
		} else {
			audio.Stop();
		}
	}

	public void PlayClick() {
		Play(click);
	}

	public void PlayJumper() {
		Play(jumper);
	}

	public void PlayCloudDissolve() {
		Play(cloudDissolve);
	}

	public void PlayCoin(int index) {
		Play(coins[index]);
	}

	void Play(AudioClip clip) {
		if (!soundOn) return;
		audio.PlayOneShot(clip);
	}
}
