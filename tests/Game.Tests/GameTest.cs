using System;
using System.IO;
using System.Reflection;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Each test plays as a new run of the start: GlobalX back to its first values, the quality level
    /// back to the engine's, and PlayerPrefs in a file of its own.
    /// </summary>
    public abstract class GameTest : IDisposable
    {
        protected readonly string prefs = Path.GetTempFileName();
        protected readonly StringWriter console = new StringWriter();
        protected Engine engine;

        protected GameTest()
        {
            NewRun();
        }

        /// <summary>A new run of the start on the same PlayerPrefs file, loaded at the given scene.</summary>
        protected void NewRun(string scene = null)
        {
            foreach (FieldInfo field in typeof(GlobalX).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            }
            typeof(GlobalX).TypeInitializer.Invoke(null, null);
            QualitySettings.SetQualityLevel(0);
            engine = new Engine(prefs, console);
            if (scene != null) engine.Load(scene);
        }

        /// <summary>Runs frames until the condition holds; fails after the given game time.</summary>
        protected void RunUntil(Func<bool> condition, float seconds = 30f)
        {
            for (float time = 0f; !condition(); time += Engine.FrameSeconds)
            {
                Assert.True(time < seconds, "still waiting in " + engine.Scene + ":\n" + console);
                engine.Frame();
            }
        }

        /// <summary>Starts from Splash and sets the graphics on a first run, as a player does, up to the hub.</summary>
        protected void StartUp()
        {
            engine.Load("Splash");
            RunUntil(() => engine.Scene != "Splash" && engine.Scene != "Splash2");
            if (engine.Scene == "Resolution") engine.Run("LoadMainMenu");
            Assert.Equal("CenterStar", engine.Scene);
        }

        /// <summary>The clip the audio source of the scene's script T last started.</summary>
        protected string Playing<T>() where T : MonoBehaviour
        {
            return engine.Script<T>().GetComponent<AudioSource>().playing.name;
        }

        public void Dispose()
        {
            File.Delete(prefs);
        }
    }
}
