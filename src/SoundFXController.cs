/*
 * Plays sound effects requested through GlobalX. When FXPlay is set, the SFX clip at FXPlayNumber
 * plays once at GlobalX.FXVolume, and the flag is cleared so that the clip does not restart each
 * frame.
 */
using UnityEngine;

public class SoundFXController : MonoBehaviour
{
	public AudioClip[] SFX;
	
	[Range( 0f, 1f )]
	public float volume = GlobalX.FXVolume;

	[Range( 0f, 2f )]
	public float pitch = 1f;
	
	void Start ()
	{
	}

	void Update ()
	{
		if(GlobalX.FXPlay == true){
			//Set Audio Component
			GetComponent<AudioSource>().volume = GlobalX.FXVolume;
			GetComponent<AudioSource>().loop = false;
			GetComponent<AudioSource>().clip = SFX[GlobalX.FXPlayNumber];
			GetComponent<AudioSource>().Play();
			GlobalX.FXPlay = false;
		}else{
		}
	}
}
