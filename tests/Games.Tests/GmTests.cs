/*
 * Exercises the GM console through the static GameGM hub: commands sent on the local and server
 * tabs, their saved histories, and the panel tree with back and home navigation. It also covers
 * the GMTabController that lists a panel's commands as buttons, the log viewer whose GameGM hides
 * and shows it, the profiler pin bound to SRDebugger's dock flag, and writing the collected log to
 * a file. GameGM holds its lists, current tab and panel in static state. The constructor therefore
 * empties both histories and returns to the home panel before every test. Handlers added to
 * GameGM's events are always removed in a finally, so they cannot fire during later tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SRDebugger.Internal;
using SRDebugger.UI.Tabs;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class GmTests
    {
        /// <summary>
        /// GameGM's lists and current panel survive between tests, so each test starts with empty
        /// histories on panel 0.
        /// </summary>
        public GmTests()
        {
            Host.NewScene();
            GameGM.localCmdList.Clear();
            GameGM.serverCmdList.Clear();
            GameGM.HomePanel();
        }

        [Fact]
        public void ACommandGoesToTheActiveTabAndIsSavedInItsHistory()
        {
            var local = new List<string>();
            var server = new List<string>();
            Action<string> onLocal = local.Add, onServer = server.Add;
            GameGM.LocalCmdEvent += onLocal;
            GameGM.ServerCmdEvent += onServer;
            try
            {
                GameGM.OpenTab(GameGM.Tab.Local);
                GameGM.Send("add gold 100");
                // The same command sent twice fires the event twice, but the history below keeps
                // it once.
                GameGM.Send("add gold 100");
                GameGM.OpenTab(GameGM.Tab.Server);
                GameGM.Send("level 9");
            }
            finally
            {
                GameGM.LocalCmdEvent -= onLocal;
                GameGM.ServerCmdEvent -= onServer;
            }
            Assert.Equal(new[] { "add gold 100", "add gold 100" }, local);
            Assert.Equal(new[] { "level 9" }, server);
            Assert.Equal(new[] { "add gold 100" }, GameGM.localCmdList);
            Assert.Equal(new[] { "level 9" }, GameGM.serverCmdList);

            // SaveCmd stores both histories. The lists are then cleared and the tab is set to
            // Server by hand, so that mInit has something visible to restore.
            GameGM.SaveCmd();
            GameGM.OpenTab(GameGM.Tab.Local);
            GameGM.localCmdList.Clear();
            GameGM.serverCmdList.Clear();
            GameGM.tab = GameGM.Tab.Server;
            // mInit reloads both saved histories and leaves the tab on Local, even though the
            // field was set to Server just before.
            GameGM.mInit();
            Assert.Equal(GameGM.Tab.Local, GameGM.tab);
            Assert.Equal(new[] { "add gold 100" }, GameGM.localCmdList);
            Assert.Equal(new[] { "level 9" }, GameGM.serverCmdList);

            GameGM.localCmdList.Clear();
            // A second mInit does not read the saved lists again; ReadCmd below does.
            GameGM.mInit();
            Assert.Empty(GameGM.localCmdList);
            GameGM.ReadCmd();
            Assert.Equal(new[] { "add gold 100" }, GameGM.localCmdList);

            // ClearCmd wipes the saved histories, so the next ReadCmd finds nothing to load.
            GameGM.ClearCmd();
            GameGM.localCmdList.Clear();
            GameGM.serverCmdList.Clear();
            GameGM.ReadCmd();
            Assert.Empty(GameGM.localCmdList);
            Assert.Empty(GameGM.serverCmdList);
        }

        [Fact]
        public void PanelsOpenGoBackAndHome()
        {
            var menus = new List<int>();
            Action<int> onMenu = menus.Add;
            GameGM.PanelMenuEvent += onMenu;
            try
            {
                // RegisterPanel takes the parent id, the panel id, the name, the item commands and
                // the row buttons. Hero (100) hangs under home (0), and Skill (101) hangs under
                // Hero.
                GameGM.RegisterPanel(0, 100, "Hero", new List<string> { "hero 1" }, new List<string>());
                GameGM.RegisterPanel(100, 101, "Skill", new List<string>(), new List<string>());
                GameGM.OpenPanel(101);
                Assert.Equal(101, GameGM.CurrentPanelData.panelId);
                GameGM.BackPanel();
                Assert.Equal("Hero", GameGM.CurrentPanelData.panelName);
                // 999 was never registered, so the current panel stays on Hero. PanelMenuEvent
                // still reports 999.
                GameGM.OpenPanel(999);
                Assert.Equal(100, GameGM.CurrentPanelData.panelId);
                GameGM.BackPanel();
                // The first back reaches home; the second, already at home, stays on panel 0.
                GameGM.BackPanel();
                Assert.Equal(0, GameGM.CurrentPanelData.panelId);
                GameGM.GetPanelData(101).Open();
                GameGM.HomePanel();
                Assert.Equal(0, GameGM.CurrentPanelData.panelId);
                // An unknown id returns the home panel's data.
                Assert.Equal(GameGM.GetPanelData(0), GameGM.GetPanelData(555));
            }
            finally
            {
                GameGM.PanelMenuEvent -= onMenu;
            }
            // Only opening a panel raises PanelMenuEvent: the two OpenPanel calls and Open() do,
            // while BackPanel and HomePanel do not.
            Assert.Equal(new[] { 101, 999, 101 }, menus);
        }

        /// <summary>
        /// Builds a UI button with a Text child, which the GM tab reads its labels from.
        /// </summary>
        static Button ButtonWithText(string name, Transform parent)
        {
            var go = new GameObject(name, typeof(RectTransform));
            go.transform.SetParent(parent);
            var label = new GameObject("Text", typeof(RectTransform));
            label.transform.SetParent(go.transform);
            label.AddComponent<Text>();
            return go.AddComponent<Button>();
        }

        [Fact]
        public void TheGmTabListsThePanelCommandsAndRunsTheClickedOne()
        {
            // The prefabs hang under an inactive object, so the templates themselves never start
            // or show up among the items.
            var prefabs = new GameObject("Prefabs");
            prefabs.SetActive(false);
            Button itemButton = ButtonWithText("Item", prefabs.transform);
            itemButton.gameObject.AddComponent<GameGMItemNormal>();
            // The item prefab carries a Buttons row with one Button template; the assertions below
            // expect that row to be cloned once per panel button.
            var rowButtons = new GameObject("Buttons", typeof(RectTransform));
            rowButtons.transform.SetParent(itemButton.transform);
            ButtonWithText("Button", rowButtons.transform);

            var root = new GameObject("GMTab", typeof(RectTransform));
            // The root stays inactive while every field is assigned, so the controller first runs
            // only once it is complete, at SetActive(true).
            root.SetActive(false);
            var canvas = root.AddComponent<Canvas>();
            var tab = root.AddComponent<GMTabController>();
            tab.ItemNormalPrefab = itemButton.GetComponent<GameGMItemNormal>();
            tab.MenuPrefab = ButtonWithText("Menu", prefabs.transform);
            tab.MenuHeadPrefab = ButtonWithText("MenuHead", prefabs.transform);
            tab.itemContent = (RectTransform)new GameObject("Items", typeof(RectTransform)).transform;
            tab.menuContent = (RectTransform)new GameObject("Menus", typeof(RectTransform)).transform;
            tab.menuHeadContent = (RectTransform)new GameObject("Heads", typeof(RectTransform)).transform;
            tab.cmdAutoSave = new GameObject("AutoSave").AddComponent<Toggle>();
            tab.cmdInput = new GameObject("Input").AddComponent<InputField>();
            tab.tabToggles = new[] { new GameObject("Local").AddComponent<Toggle>(), new GameObject("Server").AddComponent<Toggle>() };

            GameGM.OpenTab(GameGM.Tab.Local);
            GameGM.localCmdList.AddRange(new[] { "add gold 100", "kill all" });
            // The Tower panel (200) under home has two commands, "tower 1" and "tower 2", and two
            // row buttons, "build" and "sell".
            GameGM.RegisterPanel(0, 200, "Tower", new List<string> { "tower 1", "tower 2" }, new List<string> { "build", "sell" });
            var local = new List<string>();
            var panel = new List<string>();
            Action<string> onLocal = local.Add;
            Action<int, string, string> onPanel = (id, button, cmd) => panel.Add(id + " " + button + " " + cmd);
            GameGM.LocalCmdEvent += onLocal;
            GameGM.PanelCmdEvent += onPanel;
            try
            {
                root.SetActive(true);
                // On activation the Local toggle is on, and the item list shows the two local
                // history entries in order.
                Engine.Step();
                Assert.True(tab.tabToggles[0].isOn);
                Assert.Equal(2, tab.itemList.Count);
                Assert.Equal("kill all", tab.itemList[1].transform.Find("Text").GetComponent<Text>().text);
                Button tower = tab.menuList.Find(menu => menu.GetComponentInChildren<Text>().text == "Tower");
                // Clicking a history item sends its command on the local tab, so "kill all"
                // reaches LocalCmdEvent.
                tab.itemList[1].GetComponent<Button>().onClick.Invoke();

                tower.onClick.Invoke();
                // After the Tower menu is clicked and a step passes, the head bar holds the home
                // head followed by the Tower head.
                Engine.Step();
                Assert.Equal(new[] { "主页", "Tower" }, new[] { tab.menuHeadContent.GetChild(0).GetComponentInChildren<Text>().text, tab.menuHeadContent.GetChild(1).GetComponentInChildren<Text>().text });
                // The second item is "tower 2", and the second button in its row is "sell".
                // Clicking it raises PanelCmdEvent with the panel id, the button and the command.
                Transform sell = tab.itemList[1].transform.Find("Buttons").GetChild(1);
                Assert.Equal("sell", sell.GetComponentInChildren<Text>().text);
                sell.GetComponent<Button>().onClick.Invoke();

                tab.cmdInput.text = "god on";
                tab.cmdAutoSave.isOn = true;
                // Back on the home panel, the item list shows the local history again, now with
                // "god on" added.
                GameGM.HomePanel();
                tab.Send();
                Assert.Equal(3, tab.itemList.FindAll(item => item.gameObject.activeSelf).Count);
                // With cmdAutoSave on, the send also saves the history, and PlayerPrefs records
                // three local commands.
                Assert.Equal(3, PlayerPrefs.GetInt("GameGM_cmd_local_count"));

                Service.Panel.IsVisible = true;
                // Showing and then hiding SRDebugger's panel leaves the GM tab's canvas disabled.
                Service.Panel.IsVisible = false;
                Assert.False(canvas.enabled);
            }
            finally
            {
                GameGM.LocalCmdEvent -= onLocal;
                GameGM.PanelCmdEvent -= onPanel;
                root.SetActive(false);
            }
            Assert.Equal(new[] { "kill all", "god on" }, local);
            Assert.Equal(new[] { "200 sell tower 2" }, panel);
        }

        [Fact]
        public void TheLogViewerGetsAConsoleAndTheMaskFollowsIt()
        {
            var canvas = new GameObject("Canvas");
            var mask = new GameObject("Layer_GUIMask");
            mask.transform.SetParent(canvas.transform);
            mask.SetActive(false);
            var go = new GameObject("Reporter");
            // The reporter object is inactive while its components are added, so both start
            // together when it is activated.
            go.SetActive(false);
            var reporter = go.AddComponent<Reporter>();
            var gui = go.AddComponent<ReporterGUI>();

            go.SetActive(true);
            Engine.Step();
            Debug.Log("logged for the viewer");

            // After a step, the ReporterGUI holds the GameGM that sits on the same object, and it
            // has turned on the GUI mask under the canvas.
            Assert.Same(go.GetComponent<GameGM>(), gui.gameGM);
            Assert.True(mask.activeSelf);
            // A Debug.Log message is kept in reporter.logs with a "Log: " prefix.
            Assert.Contains("Log: logged for the viewer", reporter.logs);
            gui.gameGM.Open();
            // Opening the GM hides the log viewer, and closing it shows the viewer again.
            Assert.False(reporter.show);
            Engine.Step();
            gui.gameGM.Close();
            Assert.True(reporter.show);
            gui.enabled = false;
            // Disabling the GUI turns the mask back off.
            Assert.False(mask.activeSelf);
        }

        [Fact]
        public void TheProfilerPinFollowsTheDockSwitch()
        {
            // The dock flag is set before the tab starts, so the pin's first state can be read
            // from it.
            SRDebug.Instance.IsProfilerDocked = true;
            var tab = new GameObject("Profiler").AddComponent<ProfilerTabController>();
            tab.PinToggle = new GameObject("Pin").AddComponent<Toggle>();
            Engine.Step();
            Assert.True(tab.PinToggle.isOn);

            // The binding also runs the other way: turning the pin off undocks the profiler.
            tab.PinToggle.isOn = false;
            Assert.False(SRDebug.Instance.IsProfilerDocked);
        }

        [Fact]
        public void SaveLogWritesTheCollectedLog()
        {
            // The collected log stores an error with an "Error: " prefix, and SaveLog writes it to
            // GameGM_Log.txt under persistentDataPath.
            Debug.LogError("a line for the GM log");
            GameGM_Log.UploadURL = "http://127.0.0.1/upload";
            GameGM_Log.SaveLog();
            Assert.Contains("Error: a line for the GM log", File.ReadAllText(Path.Combine(Application.persistentDataPath, "GameGM_Log.txt")));
        }
    }
}
