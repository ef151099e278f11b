// Plain stand-in for the Unity engine: scene loading. No scene files exist, so a loaded scene starts empty.
namespace UnityEngine
{
    /// <summary>A scene load: progress rises over frames to 0.9 and waits there until activation
    /// is allowed; then the scene becomes active and isDone turns true.</summary>
    public class AsyncOperation
    {
        internal readonly string sceneName;

        internal AsyncOperation(string sceneName)
        {
            this.sceneName = sceneName;
        }

        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var operation = new AsyncOperation(sceneName);
            Host.loads.Add(operation);
            return operation;
        }
    }
}
