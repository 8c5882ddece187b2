/*
 * Wraps Resources.Load with typed variants, taking paths relative to a Resources folder and
 * without extension. LoadConfig returns a text asset's contents, and its callback overload calls
 * back at once with the path and that text, which may be null.
 */
using System;
using UnityEngine;

namespace Games
{
    /// <summary>
    /// 资源加载, 都从 Resources 读取
    /// </summary>
    public class AssetManager
    {
        public UnityEngine.Object LoadAsset(string path)
        {
            return Resources.Load(path);
        }

        public Sprite GetSprire(string path)
        {
            return Resources.Load<Sprite>(path);
        }

        public UnityEngine.Object GetTexture(string path)
        {
            return Resources.Load<Texture>(path);
        }

        /// <summary>配置文本, 没有该文件时为 null</summary>
        public string LoadConfig(string path)
        {
            TextAsset textAsset = Resources.Load<TextAsset>(path);
            return textAsset == null ? null : textAsset.text;
        }

        public void LoadConfig(string path, Action<string, string> callback)
        {
            callback(path, LoadConfig(path));
        }
    }
}
