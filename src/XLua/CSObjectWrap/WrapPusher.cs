/*
 * Extension methods on ObjectTranslator that push a value of one specific type onto the Lua stack
 * at L, so wrapper code can call a typed helper for each type. Every method forwards straight to
 * the translator's general Push with the same state and value, and none adds a conversion of its
 * own.
 */
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The typed push helpers the wrappers call on the translator.
    /// </summary>
    public static class WrapPusher
    {
        public static void PushUnityEngineVector2(this ObjectTranslator translator, IntPtr L, Vector2 val)
        {
            translator.Push(L, val);
        }

        public static void PushGamesWarsStageType(this ObjectTranslator translator, IntPtr L, Games.Wars.StageType val)
        {
            translator.Push(L, val);
        }

        public static void PushGamesWarsActivityType(this ObjectTranslator translator, IntPtr L, Games.Wars.ActivityType val)
        {
            translator.Push(L, val);
        }

        public static void PushAudioMusicType(this ObjectTranslator translator, IntPtr L, com.daldaro.AudioMusicType val)
        {
            translator.Push(L, val);
        }
    }
}
