/*
 * Static helpers read the active scene from SceneManager and compare its name with three fixed
 * scene names. Each Is property reads the active scene again on every call. Launch, Main and War
 * are writable static fields, so reassigning one changes its check.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameScene{
        /// <summary>当前场景</summary>
    public static Scene CurrentScene { get { return SceneManager.GetActiveScene(); } }

    /// <summary>当前场景名称</summary>
    public static string CurrentName { get { return CurrentScene.name; } }

    /// <summary>登陆场景</summary>
    public static string Launch = "Launch";

    /// <summary>当前是登陆场景</summary>
    public static bool IsLaunch { get { return CurrentName == Launch; } }

    /// <summary>主场景</summary>
    public static string Main = "Main";
    /// <summary>当前是主场景</summary>
    public static bool IsMain { get { return CurrentName == Main; } }

    /// <summary>
    /// Name of the battle scene; IsWar compares the active scene name against it.
    /// </summary>
    public static string War = "War";
    /// <summary>当前是战斗场景</summary>
    public static bool IsWar { get { return CurrentName == War; } }
}
