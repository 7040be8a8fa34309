// Stand-in for the Unity engine, written for this project: it is not the engine. Frame time,
// random numbers, keys, quality level and quitting; the start (example/) sets what the engine would.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Seconds of the current frame; the start runs frames of 0.02 s.</summary>
        public static float deltaTime;
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>From min (inclusive) to max (exclusive); min when the two are equal.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        /// <summary>Keys pressed before the current frame; the start clears it after that frame.</summary>
        public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return KeysDown.Contains(key);
        }
    }

    public static class QualitySettings
    {
        static int level;

        public static int GetQualityLevel()
        {
            return level;
        }

        public static void SetQualityLevel(int index)
        {
            level = index;
        }
    }

    public static class Application
    {
        /// <summary>Set by Quit; the start ends its run when it sees it.</summary>
        public static bool QuitRequested;

        public static void Quit()
        {
            QuitRequested = true;
        }
    }
}
