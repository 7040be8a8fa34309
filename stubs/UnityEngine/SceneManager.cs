// Stand-in for the Unity engine, written for this project: it is not the engine. A scene load is
// recorded here; the start (example/) changes the scene after the current frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene asked for during this frame, or null.</summary>
        public static string PendingScene;

        public static void LoadScene(string sceneName)
        {
            PendingScene = sceneName;
        }
    }
}
