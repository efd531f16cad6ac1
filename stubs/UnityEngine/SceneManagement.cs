// Stand-in for Unity's scene management: the scenes are the ones the host registered, by name in
// build order.
using System;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public struct Scene
    {
        readonly int handle; // build index + 1; 0 for no scene

        internal Scene(int buildIndex) { handle = buildIndex + 1; }

        public int buildIndex => handle - 1;
        public string name => handle == 0 ? null : Host.SceneName(buildIndex);
    }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => new Scene(Host.activeScene);

        public static AsyncOperation LoadSceneAsync(string sceneName) => Host.LoadAsync(sceneName);

        internal static void Loaded(Scene scene)
        {
            foreach (Action<Scene, LoadSceneMode> call in sceneLoaded?.GetInvocationList() ?? Array.Empty<Delegate>())
                Host.Guard(call.Target as Object, call.Method.Name, () => call(scene, LoadSceneMode.Single));
        }

        internal static void Clear() => sceneLoaded = null;
    }
}
