// The host's part: plays Unity loading the first scene, whose GameMain starts the game, and running its frames;
// the stand-in game server runs beside it on a free port of 127.0.0.1.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static int Main()
    {
        string root = AppContext.BaseDirectory;
        // BaseDirectory ends with a separator, which is trimmed so GetDirectoryName moves up one
        // level each pass; the loop stops at the first ancestor that holds Resources.
        while (!Directory.Exists(Path.Combine(root, "Resources")))
            root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        Engine.AssetRoot = Path.Combine(root, "Resources");

        SceneManager.LoadScene(GameScene.Launch);
        var main = new GameObject("GameMain");
        main.AddComponent<GameMain>();
        // GameMain.Start installs Game during these frames, so the config and opcode counts logged
        // next are already filled.
        Engine.Run(50);
        Debug.Log(string.Format("Scene {0}: {1} frames, {2} unit levels loaded, {3} requests and {4} responses registered",
            GameScene.CurrentName, Time.frameCount, Game.config.unitLevel.configs.Count, ProtoC.opcodeDict.Count, ProtoS.opcodeDict.Count));

        bool loggedIn;
        // Port 0 lets the server take any free port; Address carries the one it got.
        using (var server = new GameServer(0))
        {
            Game.raltavexNet.Init(server.Address);
            Game.raltavexNet.loginCtl.loginSuccessEvent += () => Debug.Log("Logged in to " + server.Address + " as char " + Game.raltavexNet.account.accountId);
            Game.raltavexNet.loginCtl.Register("player", "secret");
            // At most 500 frames with a 2 ms pause each, stopping as soon as authentication
            // succeeds.
            for (int i = 0; i < 500 && !Game.raltavexNet.SocketIsAuthsucceed; i++)
            {
                Engine.Step();
                System.Threading.Thread.Sleep(2);
            }
            loggedIn = Game.raltavexNet.SocketIsAuthsucceed;
        }

        UnityEngine.Object.Destroy(main);
        // Destroy takes effect at frame end; this Step lets Game.OnDestroy run before IsDestroy is
        // read.
        Engine.Step();
        Debug.Log("Game destroyed: " + Game.IsDestroy);
        // Exit code 1 when login did not succeed within the polling limit.
        return loggedIn ? 0 : 1;
    }
}
