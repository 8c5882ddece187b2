// Stand-in for UnityEngine.Debug: writes the log to the console and reports it to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Log = 3,
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
            Application.Report(message, LogType.Log);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Log(string.Format(format, args));
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
            Application.Report(message, LogType.Error);
        }
    }
}
