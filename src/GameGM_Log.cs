using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// GM 日志: 从游戏启动 (Game.Install) 起收集 Unity 的日志, SaveLog 写到 persistentDataPath 下的 GameGM_Log.txt
/// </summary>
public class GameGM_Log
{
    /// <summary>日志上传的地址</summary>
    public static string UploadURL { get; set; }

    private static readonly StringBuilder log = new StringBuilder();

    public static void Install()
    {
        Application.logMessageReceived += OnLog;
    }

    private static void OnLog(string condition, string stackTrace, LogType type)
    {
        log.AppendLine(type + ": " + condition);
    }

    public static void SaveLog()
    {
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "GameGM_Log.txt"), log.ToString());
    }
}
