/*
 * Checks settings: a SettingConfig saved to JSON and loaded back, and Set copying it into the
 * static Setting sections. UrlSettingConfig picks WebUrl from a switch kept in PlayerPrefs. The
 * JSON sample components TestFPJson, TestJsonProp and TestJson are checked through their captured
 * console output.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class SettingTests
    {
        [Fact]
        public void SavedSettingsLoadBackAndAMissingFileGivesTheDefaults()
        {
            Host.NewScene();
            // A random folder under the temp directory keeps runs apart. It does not exist yet, so
            // Save has to create it.
            string path = Path.Combine(Path.GetTempPath(), "GamesTests-" + Path.GetRandomFileName(), "setting.json");
            var saved = new SettingConfig();
            saved.app.appName = "tester";
            saved.version.ver = "1.2.3";
            saved.url.WebUrl_Develop = "http://127.0.0.1:8080/";
            saved.asset.LoadTimeOut = 5;
            try
            {
                saved.Save(path);
                SettingConfig loaded = SettingConfig.Load(path);
                loaded.Set();

                Assert.Equal("tester", Setting.app.appName);
                Assert.Equal("1.2.3", Setting.version.ver);
                Assert.Equal("http://127.0.0.1:8080/", Setting.url.WebUrl_Develop);
                Assert.Equal(5, loaded.asset.LoadTimeOut);
                // Loading and applying the file does not write the develop switch to PlayerPrefs.
                Assert.False(PlayerPrefs.HasKey("Test_WebUrl_IsDevelop"));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(path), true);
            }
            // Once the folder is gone, Load falls back to defaults whose appName is "demoapp".
            Assert.Equal("demoapp", SettingConfig.Load(path).app.appName);
        }

        [Fact]
        public void TheWebUrlFollowsTheStoredSwitch()
        {
            Host.NewScene();
            var url = new UrlSettingConfig();
            Assert.Equal(url.WebUrl_Release, url.WebUrl);

            url.WebUrlIsDevelop = true;
            // A new instance sees the switch, so the value lives in PlayerPrefs rather than in the
            // object.
            Assert.Equal(url.WebUrl_Develop, new UrlSettingConfig().WebUrl);
            url.WebUrlIsDevelop = false;
            Assert.Equal(url.WebUrl_Release, url.WebUrl);
        }

        [Fact]
        public void TheFPJsonTestKeepsTheValueAndTheConcreteUnits()
        {
            string log = Host.Console(() => new GameObject("Test").AddComponent<TestFPJson>().TestJsonWrite());

            // Only the text after "config2=" is the value read back. The JSON written earlier in
            // the log keeps rate as a string.
            string read = log.Substring(log.IndexOf("config2="));
            Assert.Contains("id=10, name=ZF, rate=0.2598, time=43315.31 unit=MyHero id=2 heroType=3", read);
            Assert.Contains("MySolider id=1 soliderType=2", read);
            Assert.Contains("\"rate\": \"0.2598\"", log);
        }

        [Fact]
        public void APropGoesThroughJsonAndBack()
        {
            var test = new GameObject("Test").AddComponent<TestJsonProp>();
            test.prop = new Prop("defence", 12.5f) { PropType = PropType.Per };

            test.TestToJson();
            test.TestFromJson();

            // Only a name, value and type were given, yet prop2 comes back with Id 25.
            Assert.Equal(25, test.prop2.Id);
            Assert.Equal(PropType.Per, test.prop2.PropType);
            Assert.Equal(12.5f, test.prop2.val);
            Assert.Contains("\"appName\": \"demoapp\"", Host.Console(() => new GameObject("Test").AddComponent<TestJson>().TestToJson()));
        }
    }
}
