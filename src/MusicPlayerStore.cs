/*
 * Drives this object's AudioSource from GlobalX flags every frame. MusicVolChanged applies
 * MusicVolume. MusicChanged starts a looping clip from Music: index MusicNumber while
 * PlayLockedMusic is true, otherwise MusicPlayNumber. Each flag is cleared once acted on, so a
 * change is applied once.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicPlayerStore : MonoBehaviour
{
    public AudioClip[] Music;
    [Range(0, 1f)]     public float volume = GlobalX.MusicVolume;
    [Range(0, 2f)]     public float pitch = 1;

    // Use this for initialization
    void Start()
    {
        GetComponent<AudioSource>().volume = GlobalX.MusicVolume;
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalX.MusicVolChanged.Equals(true))
        {
            GetComponent<AudioSource>().volume = GlobalX.MusicVolume;
            GlobalX.MusicVolChanged = false;
        }
        else {

        }

        if (GlobalX.PlayLockedMusic.Equals(true))
        {
            if (GlobalX.MusicChanged.Equals(true))
            {
                GetComponent<AudioSource>().loop = true;
                GetComponent<AudioSource>().clip = Music[GlobalX.MusicNumber];
                // Play restarts the clip from the beginning, even when the same clip was already
                // playing.
                GetComponent<AudioSource>().Play();
                GlobalX.MusicChanged = false;
            }
            else { }
        }
        else if (GlobalX.MusicChanged.Equals(true)) {

        GetComponent<AudioSource>().loop = true;
        GetComponent<AudioSource>().clip = Music[GlobalX.MusicPlayNumber];
        GetComponent<AudioSource>().Play();
        GlobalX.MusicChanged = false;
    }
        else
    {
    }
  }
}
