/*
 * Holds the game's shared services in static fields that Install fills in a fixed order and
 * OnDestroy tears down; its per-frame work is pumping the network. The server-time members take
 * one server timestamp at login and extend it by the local real time elapsed since, with no
 * further server input.
 */
using System;
using System.Collections;
using UnityEngine;
using Games;
using com.daldaro;
using XLua;

/// <summary>
/// 游戏入口: 各个管理器的静态访问点
/// </summary>
public class Game
{
    public static GameObject go;
    public static MainThreadManager mainThread;
    public static AssetManager asset;
    public static SDKStatisPlugin sdkStatis;
    public static ConfigManager config;
    public static MenuManager menu;
    public static ModuleManager module;
    public static LoadManager loader;
    public static AudioManager audio;
    public static UserData user;
    public static RaltavexNet raltavexNet;
    public static RaltavexNetProto proto;
    public static ChatManager chat;
    public static LuaEnv luaEnv;
    /// <summary>版本检查用的 Lua 环境</summary>
    public static LuaEnv luaEnvVersion;
    public static GameCamera camera;
    public static GameCanvas canvas;
    public static UILayer uiLayer;
    public static GameCircle cricle;

    /// <summary>OnDestroy 之后为 true</summary>
    public static bool IsDestroy { get; private set; }

    /// <summary>
    /// 安装各个管理器和协议表
    /// </summary>
    public static IEnumerator Install(GameObject go)
    {
        Game.go = go;
        IsDestroy = false;
        // Hooked first so log messages raised during the rest of Install are collected.
        GameGM_Log.Install();
        mainThread = new MainThreadManager();
        asset = new AssetManager();
        sdkStatis = new SDKStatisPlugin();
        menu = new MenuManager();
        module = new ModuleManager();
        loader = new LoadManager();
        camera = new GameCamera();
        canvas = new GameCanvas();
        uiLayer = new UILayer();
        cricle = new GameCircle();
        config = new ConfigManager();
        config.Load();
        audio = new AudioManager();
        ProtoC.Install();
        ProtoS.Install();
        user = new UserData();
        raltavexNet = new RaltavexNet();
        // Needs raltavexNet from the line before.
        proto = new RaltavexNetProto(raltavexNet);
        chat = new ChatManager();
        chat.Install();
        InitLuaEnv();
        // Because nothing yields earlier, the whole body runs during StartCoroutine's first step.
        yield break;
    }

    public static void InitLuaEnv()
    {
        luaEnv = new LuaEnv();
    }

    public static void InitLuaEnvVersion()
    {
        luaEnvVersion = new LuaEnv();
    }

    public static void DestoryLuaEnvVersion()
    {
        // Must follow InitLuaEnvVersion; calling it first or twice dereferences null.
        luaEnvVersion.Dispose();
        luaEnvVersion = null;
    }

    public static void Update()
    {
        raltavexNet.Run();
    }

    public static void OnDestroy()
    {
        // Set before teardown, and Install must have run or the calls below dereference null.
        IsDestroy = true;
        raltavexNet.OnExit();
        luaEnv.Dispose();
    }

    #region 服务器时间
    /// <summary>登录时服务器给的时间(秒)</summary>
    public static ulong LoginServerTime { get; private set; }

    /// <summary>服务器时间减本地时间(秒)</summary>
    public static long svr_client_diff_time { get; private set; }

    /// <summary>收到登录时间时的本地运行时间(秒)</summary>
    public static float loadLocalSec { get; private set; }

    /// <summary>收到登录时间以来经过的时间(秒)</summary>
    public static float load_msg_diff_time
    {
        // realtimeSinceStartup ignores Time.timeScale, so elapsed time keeps counting while the
        // game is paused.
        get { return Time.realtimeSinceStartup - loadLocalSec; }
    }

    public static void SetLoginSeverTime(ulong loginSeverTime)
    {
        LoginServerTime = loginSeverTime;
        loadLocalSec = Time.realtimeSinceStartup;
        // Example: server time 1000 against a local UTC of 990 stores 10.
        svr_client_diff_time = (long)loginSeverTime - DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>当前服务器时间(秒)</summary>
    public static ulong CurentServerTime
    {
        // The cast truncates: login at 1000 with 2.7 s elapsed gives 1002.
        get { return LoginServerTime + (ulong)load_msg_diff_time; }
    }

    public static DateTime CurrentServerDateTime
    {
        // Converted to the device's local time zone.
        get { return DateTimeOffset.FromUnixTimeSeconds((long)CurentServerTime).LocalDateTime; }
    }

    public static long ServerMilliSecond
    {
        // Example: login 1000 with 2.7 s elapsed gives 1000000 + 2700 = 1002700.
        get { return (long)LoginServerTime * 1000 + (long)(load_msg_diff_time * 1000); }
    }

    public static long ServerMicroSecond
    {
        get { return (long)LoginServerTime * 1000000 + (long)(load_msg_diff_time * 1000000); }
    }
    #endregion
}
