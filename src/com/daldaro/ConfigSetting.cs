/*
 * Passes a config file name and a two-string callback on to Game.asset.LoadConfig.
 */
using System;
namespace com.daldaro
{
public class ConfigSetting
{
    public static void Load (string filename,Action<string, string> callback)
    {
        Game.asset.LoadConfig (filename,callback);
    }
}
}
