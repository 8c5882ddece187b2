/*
 * Stores bools in PlayerPrefs as the ints 1 and 0.
 */
using UnityEngine;

/// <summary>
/// PlayerPrefs 的 bool 读写: 存为 1/0
/// </summary>
public class PlayerPrefsUtil
{
    public static bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    public static bool GetBool(string key)
    {
        // A missing key reads as 0 and so as false; any stored value other than 1 is also false.
        return PlayerPrefs.GetInt(key) == 1;
    }

    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }
}
