using UnityEngine;

public class MusicSoundController : MonoBehaviour
{
	public AudioClip[] Music;
	[Range(0f, 1f)]
	public float volume = GlobalX.MusicVolume;
	[Range(0f, 2f)]
	public float pitch = 1.0f;

	// Use this for initialization
	void Start()
	{
		if (GlobalX.MusicPlayNumber.Equals (null))
			GlobalX.MusicPlayNumber = 0;
		else 
		{
			// ok it has a value, do nothing
		}

		GetComponent<AudioSource> ().volume = GlobalX.MusicVolume;
		GetComponent<AudioSource> ().loop = true;
		// Music needs an entry for every value MusicPlayNumber can hold, or this index throws.
		GetComponent<AudioSource> ().clip = Music [GlobalX.MusicPlayNumber];
		GetComponent<AudioSource>().Play(); 
	}

	// Update is called once per frame
	void Update()
	{
		if (GlobalX.MusicVolChanged.Equals (true)) {
			GetComponent<AudioSource> ().volume = GlobalX.MusicVolume;
			GlobalX.MusicVolChanged = false;
		} 
		else 
		{
			// do nothing
		}

		// Play restarts the track from the beginning, so the flag is cleared to restart only once
		// per request.
		if (GlobalX.MusicChanged.Equals (true)) 
		{
			GetComponent<AudioSource> ().loop = true;
			GetComponent<AudioSource> ().clip = Music [GlobalX.MusicPlayNumber];
			GetComponent<AudioSource>().Play(); 
			GlobalX.MusicChanged = false;
		}
		else 
		{
			// do nothing
		}
	}
}
