// Stand-in for UnityEngine.Application and scenes (SceneManagement, LoadLevelAsync, AsyncOperation); scenes hold no objects here.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal string _name;

        public string name
        {
            get { return _name; }
        }
    }

    public static class SceneManager
    {
        internal static Scene activeScene;

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        /// <summary>Makes the named scene the active one; scenes hold no objects here.</summary>
        public static void LoadScene(string sceneName)
        {
            activeScene._name = sceneName;
        }
    }
}

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void Report(object message, LogType type)
        {
            if (logMessageReceived != null)
                logMessageReceived(message == null ? "Null" : message.ToString(), "", type);
        }

        /// <summary>The folder the game may write its own files to.</summary>
        public static string persistentDataPath
        {
            get { return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Games"); }
        }

        public static AsyncOperation LoadLevelAsync(string sceneName)
        {
            var operation = new AsyncOperation(sceneName);
            Engine.operations.Add(operation);
            return operation;
        }
    }

    /// <summary>A scene load: progress reaches 0.9 on the next frame and holds there until allowSceneActivation.</summary>
    public class AsyncOperation : YieldInstruction
    {
        readonly string sceneName;

        internal AsyncOperation(string sceneName)
        {
            this.sceneName = sceneName;
            allowSceneActivation = true;
        }

        public bool allowSceneActivation { get; set; }
        public float progress { get; private set; }
        public bool isDone { get; private set; }

        internal void Update()
        {
            if (progress < 0.9f)
            {
                progress = 0.9f;
                return;
            }
            if (!allowSceneActivation)
                return;
            SceneManagement.SceneManager.LoadScene(sceneName);
            progress = 1;
            isDone = true;
            Engine.operations.Remove(this);
        }
    }
}
