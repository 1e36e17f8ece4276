// Stand-in for the Unity engine's scene manager: loads go through the player loop's registered builders.
using UnityEngine.Events;

namespace UnityEngine
{
    public class AsyncOperation
    {
        internal int buildIndex;
        /// <summary>While false the scene waits and isDone stays false.</summary>
        public bool allowSceneActivation = true;
        public bool isDone { get; internal set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>Loads at the end of this frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.pendingScene = sceneBuildIndex;

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) =>
            Engine.pendingAsync = new AsyncOperation { buildIndex = sceneBuildIndex };

        public static Scene GetActiveScene() => new Scene { buildIndex = Engine.ActiveScene };

        internal static void SceneLoaded(int buildIndex) => sceneLoaded?.Invoke(new Scene { buildIndex = buildIndex }, LoadSceneMode.Single);
    }
}
