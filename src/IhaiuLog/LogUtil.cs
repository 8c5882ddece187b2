/*
 * Thin static wrappers around Unity's Debug logging. The format variants run string.Format first,
 * and the tagged error puts the tag in square brackets, so tag Net gives "[Net] ...".
 */
using UnityEngine;

namespace IhaiuLog
{
    public class LogUtil
    {
        public static void Log(object message)
        {
            Debug.Log(message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Debug.Log(string.Format(format, args));
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Debug.LogError(string.Format(format, args));
        }

        public static void LogTagErrorFormat(string tag, string format, params object[] args)
        {
            Debug.LogError("[" + tag + "] " + string.Format(format, args));
        }
    }
}
