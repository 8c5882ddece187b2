/*
 * Holds serializable groups of app, version, URL and asset settings that are written to and read
 * from a JSON file through Unity's JsonUtility. Load returns a default instance when the file is
 * missing. Set then publishes the app, version and url groups into the static fields of Setting
 * and calls the asset group's Set.
 */
using System;
using System.IO;
using UnityEngine;


namespace Games
{
	[Serializable]
	public class AssetSettingConfig
	{
		public bool IsCacheResourceAsset;
		public bool IsCacheAssetBundleAsset;
		// 强制Resource加载为异步，用来测试加载假死情况
		public bool ForcedResourceAsynLoadWaitFrame = true;
		public float CheckCacheAssetRate = 10;
		public float CacheAssetTime = 60;
		public int LoadTimeOut = 20;

		public void Set()
		{
		}
	}

	[Serializable]
	public class LocalSettingConfig
	{
		public LangType lang;
		public int musicVolume = 100;
		public int soundVolume = 100;
		public bool enableMusic = true;
		public bool enableSound = true;

		public enum LangType
		{
			EN_US = 0,
			ZH_CN = 1,
			ZH_TW = 2,
		}
	}

	[Serializable]
	public class AppSettingConfig
	{
		public string appName = "demoapp";
		public string appPrefix = "demoapp_";
	}

	[Serializable]
	public class UrlSettingConfig
	{
		public string WebUrl_Release = "http://www.demoapp.example/";
		public string WebUrl_Develop = "http://localhost/";

		public bool WebUrlIsDevelop
		{
			get{
				// This reads false when the key was never stored, so the release URL is used until
				// WebUrlIsDevelop is set to true.
				return PlayerPrefsUtil.HasKey ("Test_WebUrl_IsDevelop") && PlayerPrefsUtil.GetBool ("Test_WebUrl_IsDevelop");
			}
			set{
				PlayerPrefsUtil.SetBool ("Test_WebUrl_IsDevelop", value);
			}
		}

		public string WebUrl
		{
			get{
				if (WebUrlIsDevelop) {
					return WebUrl_Develop;
				} else {
					return WebUrl_Release;
				}
			}
		}
	}

	[Serializable]
	public class SettingConfig
	{
		[UnityEngine.SerializeField]
		public AppSettingConfig app = new AppSettingConfig();
		[UnityEngine.SerializeField]
		public VersionSettingConfig version = new VersionSettingConfig();
		[UnityEngine.SerializeField]
		public UrlSettingConfig url = new UrlSettingConfig();
		[UnityEngine.SerializeField]
		public AssetSettingConfig asset = new AssetSettingConfig();

		public void Set()
		{
			Setting.app = app;
			Setting.version = version;
			Setting.url = url;
			asset.Set ();
		}
		public void Save(string path)
		{
			// File.WriteAllText does not create missing directories, so the parent folder is
			// created first.
			var dir = Path.GetDirectoryName (path);
			if (!Directory.Exists (dir)) {
				Directory.CreateDirectory (dir);
			}

			// Passing true makes JsonUtility write indented, readable JSON.
			var jsonstr = UnityEngine.JsonUtility.ToJson (this, true);
			File.WriteAllText (path, jsonstr);
		}

		public static SettingConfig Load(string path)
		{
			if (!File.Exists (path)) {
				// A missing file yields the field defaults declared in each group, and nothing is
				// written to disk.
				return  new SettingConfig();
			}
			var jsonstr = File.ReadAllText (path);
			return  UnityEngine.JsonUtility.FromJson<SettingConfig> (jsonstr);
		}
	}
}
