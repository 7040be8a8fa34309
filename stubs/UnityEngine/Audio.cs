// Stand-in for the Unity engine, written for this project: it is not the engine. Sound: a source
// records the clip it was told to play; nothing is heard.
namespace UnityEngine
{
    /// <summary>A blank placeholder: the music and effects are not part of the scripts.</summary>
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public bool loop;
        public AudioClip clip;

        /// <summary>The clip the last Play started, or null before any.</summary>
        public AudioClip playing;

        public void Play()
        {
            playing = clip;
        }
    }
}

namespace UnityEngine.Audio
{
    /// <summary>Only here so that the namespace exists; the scripts use none of it.</summary>
    public class AudioMixer : Object
    {
    }
}
