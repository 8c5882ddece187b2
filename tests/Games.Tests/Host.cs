using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine and the game's hub are static, as in Unity: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Games.Tests
{
    /// <summary>Starts the program once per test run, as the Launcher does.</summary>
    static class Host
    {
        public static GameObject main;
        static bool started;

        public static void Start()
        {
            if (started)
                return;
            started = true;
            Engine.Reset();
            string root = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Resources")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            Engine.AssetRoot = Path.Combine(root, "Resources");
            SceneManager.LoadScene(GameScene.Launch);
            main = new GameObject("GameMain");
            main.AddComponent<GameMain>();
            Engine.Step();
        }

        /// <summary>What the action writes to the console, output and errors together.</summary>
        public static string Console(Action action)
        {
            var log = new StringWriter();
            TextWriter output = System.Console.Out, error = System.Console.Error;
            System.Console.SetOut(log);
            System.Console.SetError(log);
            try
            {
                action();
            }
            finally
            {
                System.Console.SetOut(output);
                System.Console.SetError(error);
            }
            return log.ToString();
        }

        /// <summary>An empty "Launch" scene at time 0; the game's installed state stays.</summary>
        public static void NewScene()
        {
            Start();
            Engine.Reset();
            SceneManager.LoadScene(GameScene.Launch);
        }
    }
}
