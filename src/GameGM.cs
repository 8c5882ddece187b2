/*
 * Runs an in-game GM command console: commands typed or clicked are sent, based on the selected
 * tab, to either the local or the server event, and each one sent through the input is kept in a
 * per-tab history list. The history lists are saved to and loaded from PlayerPrefs using indexed
 * keys plus a count key. Panels are registered into a tree rooted at page 0, and CurrentPanelData
 * tracks the page being shown. The static tab, history lists and panel dictionary are shared by
 * the static API and by the MonoBehaviour's IMGUI drawing. The drawing code runs only after Start
 * has called Init and only while isShow is true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameGM : MonoBehaviour {
    /// <summary>
    /// 指令
    /// </summary>
    public static List<string> localCmdList = new List<string>();
	/// <summary>
	/// Both history lists hold only unique, non-empty strings in the order they were first added,
	/// because AddLocalCmd, AddServerCmd and ReadCmd are the only code that adds to them.
	/// </summary>
	public static List<string> serverCmdList = new List<string>();

	/// <summary>
	/// 选中的页面
	/// </summary>
    public static Tab tab = Tab.Server;

	/// <summary>
	/// 服务器命令事件注册
	/// </summary>
	/// <value>The server cmd event.</value>
	public static event Action<string> ServerCmdEvent;

	/// <summary>
	/// 本地cmd命令
	/// </summary>
	/// <value>The local cmd event.</value>
	public static event Action<string> LocalCmdEvent;

	/// <summary>
	/// 界面打开的cmd命令
	/// </summary>
	/// <value>The panel cmd event.</value>
	public static event Action<int> PanelMenuEvent;
	/// <summary>
	/// Receives the panel id, the clicked button's text, and the command list entry. DrawCmdList
	/// passes string.Empty as the button text when the panel has no buttons.
	/// </summary>
	public static event Action<int, string, string> PanelCmdEvent;

	/// <summary>
	/// 界面打开的UI事件
	/// </summary>
	/// <value>The gui event.</value>
	public static event Action<int> GuiEvent;
    /// <summary>
    /// Only dispatches the command; unlike Send, it does not record the command in the history
    /// list.
    /// </summary>
    public static void CallCmd(string cmd) {
		if (tab == Tab.Local) {
			CallLocalCmd (cmd);
		} else {
			CallServerCmd (cmd);
		}
    }

	public static void CallServerCmd(string cmd) {
		// An event with no subscribers is null, and invoking it would throw. Handlers run
		// synchronously in the order they subscribed.
		if (ServerCmdEvent != null) {
			ServerCmdEvent (cmd);
		}
	}

	public static void CallLocalCmd(string cmd) {
		if (LocalCmdEvent != null) {
			LocalCmdEvent (cmd);
		}
	}

	public static void CallPanelCmd(int panelId, string cmd, string arg) {
		if (PanelCmdEvent != null) {
			PanelCmdEvent (panelId, cmd, arg);
		}
	}

	public static void CallPanelMenu(int panelId) {
		if (PanelMenuEvent != null) {
			PanelMenuEvent (panelId);
		}
	}

	public static void CallGui(int panelId) {
		if (GuiEvent != null) {
			GuiEvent (panelId);
		}
	}

	/// <summary>
	/// Contains is a linear scan, so a duplicate keeps its original position and is not moved to
	/// the end.
	/// </summary>
	public static void AddLocalCmd(string cmd) {
		if (string.IsNullOrEmpty (cmd)) {
			return;
		}
		if (!localCmdList.Contains (cmd)) {
			localCmdList.Add (cmd);
		}
	}

	public static void AddServerCmd(string cmd) {
		if (string.IsNullOrEmpty (cmd)) {
			return;
		}
		if (!serverCmdList.Contains (cmd)) {
			serverCmdList.Add (cmd);
		}
	}

	public static void Send(string cmdInput) {
		if (tab == Tab.Local) {
			SendLocal (cmdInput);
		} else {
			SendServer (cmdInput);
		}
	}

	public static void SendLocal(string cmdInput) {
		// The handler runs before the command is recorded, so a handler that throws stops the
		// command from entering the history.
		Loger.Log ("SendLocal: " + cmdInput);
		CallLocalCmd (cmdInput);
		AddLocalCmd (cmdInput);
	}

	public static void SendServer(string cmdInput) {
		Loger.Log ("SendServer: " + cmdInput);
		CallServerCmd (cmdInput);
		AddServerCmd (cmdInput);
	}

	/// <summary>
	/// A node in the panel tree. Only the root page 0 has a null parent, because RegisterPanel
	/// always sets the parent from GetPanelData, which falls back to the root.
	/// </summary>
	public class PanelData {
		public int panelId;
		public string panelName;
		public PanelData parent;
		public List<string> cmds = new List<string> ();
		public List<string> buttons = new List<string> ();
		public List<PanelData> childs = new List<PanelData> ();

		public void Open() {
			GameGM.OpenPanel(panelId);
		}
	}

	/// <summary>
	/// 系统注册的所有面板
	/// </summary>
	/// <value>The panel dict.</value>
	public static Dictionary<int, PanelData> _panelDict;
	/// <summary>
	/// The root page is created on first access, so GetPanelData's fallback to id 0 always finds an
	/// entry.
	/// </summary>
	public static Dictionary<int, PanelData> PanelDict {
		get {
			if (_panelDict == null) {
				_panelDict = new Dictionary<int, PanelData> ();
				// 默认添加首页
				PanelData panelData0 = new PanelData ();
				panelData0.panelId = 0;
				panelData0.panelName = "主页";
				_panelDict.Add (panelData0.panelId, panelData0);
			}
			return _panelDict;
		}
	}

	/// <summary>
	/// 获取该页面数据
	/// </summary>
	/// <returns>The panel data.</returns>
	/// <param name="panelId">Panel identifier.</param>
	public static PanelData GetPanelData(int panelId) {
		// An unknown id falls back to the root. For example, GetPanelData(99) returns page 0 when
		// 99 was never registered.
		if (PanelDict.ContainsKey(panelId)) {
			return PanelDict [panelId];
		}
		return PanelDict [0];
	}

	public static PanelData _currentPanelData;
	public static PanelData CurrentPanelData {
		get {
			if (_currentPanelData == null) {
				_currentPanelData = GetPanelData (0);
			}

			return _currentPanelData;
		}
		set {
			_currentPanelData = value;
		}
	}

	/// <summary>
	/// 系统注册方法
	/// </summary>
	/// <param name="parentPanelId">Parent panel identifier.</param>
	/// <param name="panelId">Panel identifier.</param>
	public static void RegisterPanel(int parentPanelId, int panelId, string panelName, List<string> cmds, List<string> buttons) {
		// If the parent id is unknown, the new panel is attached under the root. A duplicate
		// panelId, including 0, makes Dictionary.Add throw ArgumentException before the panel is
		// added to the parent's children.
		PanelData parentPanelData = GetPanelData (parentPanelId);
		PanelData panelData = new PanelData();

		panelData.panelId = panelId;
		panelData.panelName = panelName;
		// The caller's lists are stored by reference, not copied, so later changes the caller
		// makes to them appear in the menu.
		panelData.cmds = cmds;
		panelData.buttons = buttons;
		panelData.parent = parentPanelData;

		PanelDict.Add (panelData.panelId, panelData);

		parentPanelData.childs.Add (panelData);
	}

	/// <summary>
	/// 更新cmd列表
	/// </summary>
	/// <param name="panelId">Panel identifier.</param>
	/// <param name="cmds">Cmds.</param>
	public static void UpdatePanel(int panelId, List<string> cmds) {
		// The ContainsKey check is needed because GetPanelData falls back to the root, so without
		// it an unknown id would overwrite the root's cmds.
		if (PanelDict.ContainsKey (panelId)) {
			PanelData panelData = GetPanelData (panelId);
			panelData.cmds = cmds;
		}
	}

	/// <summary>
	/// 切换标签页
	/// </summary>
	/// <param name="vtab">Tab.</param>
	public static void OpenTab(Tab vtab) {
		// Performs the same steps as the toolbar tab buttons: it resets to the root page and saves
		// the tab as its int value.
		tab = vtab;
		OpenPanel (0);
		PlayerPrefs.SetInt (KEY_GameGM_tab, (int)tab);
	}

	/// <summary>
	/// 打开界面
	/// </summary>
	/// <param name="panelId">Panel identifier.</param>
	public static void OpenPanel(int panelId) {
		// The menu event fires for any id, but the current page changes only for a registered id.
		CallPanelMenu (panelId);
		if (PanelDict.ContainsKey (panelId)) {
			CurrentPanelData = GetPanelData (panelId);
		}
	}

	public static void BackPanel() {
		// The root's parent is null, so going back from page 0 does nothing.
		if (CurrentPanelData.parent != null) {
			CurrentPanelData = CurrentPanelData.parent;
		}
	}

	public static void HomePanel() {
		CurrentPanelData = GetPanelData (0);
	}

	/// <summary>
	/// 保存指令
	/// </summary>
	public static void SaveCmd() {
		// Each entry is saved under its prefix plus its index, such as "GameGM_cmd_local_0" and
		// "GameGM_cmd_local_1", and the counts are written afterwards. Entries saved earlier
		// beyond the new count stay in storage, but ReadCmd never reads past the count.
		for (int i = 0; i < localCmdList.Count; i++) {
			PlayerPrefs.SetString(KEY_GameGM_cmd_local_pre + i, localCmdList[i]);
		}

		for (int i = 0; i < serverCmdList.Count; i++) {
			PlayerPrefs.SetString(KEY_GameGM_cmd_server_pre + i, serverCmdList[i]);
		}

		PlayerPrefs.SetInt (KEY_GameGM_cmd_local_count, localCmdList.Count);
		PlayerPrefs.SetInt (KEY_GameGM_cmd_server_count, serverCmdList.Count);
	}

	/// <summary>
	/// 读取缓存指令
	/// </summary>
	public static void ReadCmd() {
		// Loaded entries are merged through AddLocalCmd and AddServerCmd, so entries already in
		// memory and empty strings are skipped. GetString returns an empty string for a missing
		// key, and that empty string is dropped.
		if (PlayerPrefs.HasKey (KEY_GameGM_cmd_local_count)) {
			int count = PlayerPrefs.GetInt (KEY_GameGM_cmd_local_count);
			for (int i = 0; i < count; i++) {
				string cmd = PlayerPrefs.GetString (KEY_GameGM_cmd_local_pre + i);
				AddLocalCmd (cmd);
			}
		}

		if (PlayerPrefs.HasKey (KEY_GameGM_cmd_server_count)) {
			int count = PlayerPrefs.GetInt (KEY_GameGM_cmd_server_count);
			for (int i = 0; i < count; i++) {
				string cmd = PlayerPrefs.GetString (KEY_GameGM_cmd_server_pre + i);
				AddServerCmd (cmd);
			}
		}
	}

	/// <summary>
	/// 删除缓存指令
	/// </summary>
	public static void ClearCmd() {
		// Only the indexed entries are deleted. The count keys and the in-memory lists are left as
		// they are, so a later ReadCmd reads empty strings, which the add methods discard.
		if (PlayerPrefs.HasKey (KEY_GameGM_cmd_local_count)) {
			int count = PlayerPrefs.GetInt (KEY_GameGM_cmd_local_count);
			for (int i = 0; i < count; i++) {
				PlayerPrefs.DeleteKey (KEY_GameGM_cmd_local_pre + i);
			}
		}

		if (PlayerPrefs.HasKey (KEY_GameGM_cmd_server_count)) {
			int count = PlayerPrefs.GetInt (KEY_GameGM_cmd_server_count);
			for (int i = 0; i < count; i++) {
				PlayerPrefs.DeleteKey (KEY_GameGM_cmd_server_pre + i);
			}
		}
    }

	#region Gui

    /// <summary>
    /// OnGUIDraw draws nothing unless this is true. Open and Close toggle it.
    /// </summary>
    public bool isShow = false;

    /// <summary>
    /// Assigned on first use of the images getter, which Init calls during Start, so Open and Close
    /// rely on Start having run.
    /// </summary>
    private Reporter reporter;

    //----style
    GUIContent tabLocalContent;
	GUIContent tabServerContent;
	GUIContent saveContent;
	GUIContent clearContent;
	GUIContent closeContent;
    GUIContent sendContent;

    GUIStyle barStyle;
    GUIStyle backStyle;
    GUIStyle logButtonStyle;
    GUIStyle textAreaStyle;
    GUIStyle buttonStyle;
    GUIStyle selectButtonStyle;
	/// <summary>
	///是否初始化
	/// </summary>
	bool isInit = false;

    Rect screenRect;
    Rect toolBarRect;
    public Rect menuRect;
    public Rect cmdRect;
    Rect inputRect;

    public Vector2 menuScrollPosition;
    public Vector2 scrollPosition;
    /// <summary>
    /// The base unit in pixels. OnGUIDraw scales it by screen height on every frame it draws,
    /// replacing the value that Start chose.
    /// </summary>
    public Vector2 sizeConfig = new Vector2(32, 32);
    public Vector2 size = new Vector2(32, 32);
    /// <summary>
    /// Points to whichever list the current page shows, without copying it.
    /// </summary>
    List<string> cmdList = new List<string>();
    string cmdInput = string.Empty;

    public Images images
    {
        get
        {
            if (reporter == null)
            {
                reporter = this.GetComponent<Reporter>();
            }

            return reporter.images;
        }
    }

	/// <summary>
	/// The width-based size matters only here, because Init turns it into fixed font sizes. For
	/// example, a width of 800 gives size 32 and a font size of 16.
	/// </summary>
	void Start() {
		
		if (Screen.width < 1000) {
			size = new Vector2 (32, 32);
		} else {
			size = new Vector2 (48, 48);
		}
		Init ();
	}

    void Update()
    {
    }

    private void Init()
    {
        // Padding is 20% of the unit and truncated by the int cast. For example, a unit of 32
        // gives 6.4, which becomes 6.
        int horBorder = (int)(size.x * 0.2f);
        int verBorder = (int)(size.y * 0.2f);

        barStyle = new GUIStyle();
        barStyle.border = new RectOffset(1, 1, 1, 1);
        barStyle.alignment = TextAnchor.MiddleCenter;
        barStyle.margin = new RectOffset(1, 1, 1, 1);
        barStyle.clipping = TextClipping.Clip;
        barStyle.fontSize = (int)(size.y * 0.5f);
        barStyle.normal.background = images.barImage;

        backStyle = new GUIStyle();
        backStyle.normal.background = images.even_logImage;
        backStyle.clipping = TextClipping.Clip;
        backStyle.fontSize = (int)(size.y * 0.5f);

        logButtonStyle = new GUIStyle(images.reporterScrollerSkin.button);
        logButtonStyle.alignment = TextAnchor.UpperLeft;
        logButtonStyle.fontSize = (int)(size.y * 0.5f);
        logButtonStyle.padding = new RectOffset(horBorder, horBorder, verBorder, verBorder);

        buttonStyle = new GUIStyle(images.reporterScrollerSkin.button);
        buttonStyle.fontSize = (int)(size.y * 0.5f);

        selectButtonStyle = new GUIStyle(images.reporterScrollerSkin.button);
        selectButtonStyle.fontSize = (int)(size.y * 0.5f);
        selectButtonStyle.normal.background = images.reporterScrollerSkin.button.active.background;
        selectButtonStyle.normal.textColor = Color.black;

        textAreaStyle = new GUIStyle(images.reporterScrollerSkin.textArea);
        textAreaStyle.fontSize = (int)(size.y * 0.5f);
		
        tabLocalContent = new GUIContent("本地GM");
		tabServerContent = new GUIContent("服务器GM");
		saveContent = new GUIContent("保存命令");
		clearContent = new GUIContent("清楚缓存命令");
        closeContent = new GUIContent("Close");
        sendContent = new GUIContent("Send");

		// Restores the tab saved by OpenTab or by the toolbar buttons, casting the stored int back
		// to Tab.
		if (PlayerPrefs.HasKey (KEY_GameGM_tab)) {
			tab = (Tab)PlayerPrefs.GetInt (KEY_GameGM_tab);
		}

		// The history may already have been loaded by mInit, but deduplication keeps this second
		// read from adding copies.
		ReadCmd ();

		isInit = true;
    }

    public void OnGUIDraw()
    {
		// Drawing requires the styles that Init creates, so nothing is drawn before Start has run.
		if (!isInit) {
			return;
		}
        if (!isShow)
        {
            return;
        }

        // For example, with a screen height of 1000 and a sizeConfig of 32, size becomes 64. The
        // toolbar is then 128 tall, the menu 192 wide, the input 128 tall at y 872, and the
        // command area runs from y 128 with a height of 744. Font sizes stay as Init set them.
        size = sizeConfig * (Screen.height / 500f);

        screenRect.x = 0;
        screenRect.y = 0;
        screenRect.width = Screen.width;
        screenRect.height = Screen.height;

        toolBarRect.x = 0;
        toolBarRect.y = 0;
        toolBarRect.width = Screen.width;
        toolBarRect.height = size.y * 2;

        menuRect.x = 0;
        menuRect.y = toolBarRect.height;
        menuRect.width = size.y * 3;
        menuRect.height = Screen.height - toolBarRect.height;

        inputRect.x = menuRect.x + menuRect.width;
        inputRect.y = Screen.height - size.y * 2;
        inputRect.width = Screen.width - inputRect.x;
        inputRect.height = size.y * 2;

        cmdRect.x = menuRect.x + menuRect.width;
        cmdRect.y = toolBarRect.height;
        cmdRect.width = Screen.width - cmdRect.x;
        cmdRect.height = Screen.height - toolBarRect.height - inputRect.height;

        // The areas do not overlap, so they can be drawn in any order. All four are drawn on every
        // call.
        DrawToolBar();
        DrawMenuBar();
        DrawCmdList();
        DrawInput();
	}

    /// <summary>
    /// Hiding the reporter depends on reporter already having been fetched through images.
    /// </summary>
    public void Open()
    {
        this.enabled = true;
        isShow = true;
        reporter.Hide();
    }

    public void Close()
    {
        this.enabled = false;
        isShow = false;
        reporter.Open();
    }

    void DrawToolBar()
    {
        GUILayout.BeginArea(toolBarRect);
        {
            GUILayout.BeginHorizontal(barStyle);

			// The selected tab uses selectButtonStyle. Clicking a tab button does the same thing
			// as OpenTab.
			if (GUILayout.Button (tabServerContent, tab != Tab.Server ? buttonStyle : selectButtonStyle, GUILayout.Height(toolBarRect.height))) 
			{
				GameGM.tab = Tab.Server;
				OpenPanel (0);
				PlayerPrefs.SetInt (KEY_GameGM_tab, (int)GameGM.tab);
			}

			if (GUILayout.Button (tabLocalContent, GameGM.tab != Tab.Local ? buttonStyle : selectButtonStyle, GUILayout.Height(toolBarRect.height)))
			{
				GameGM.tab = Tab.Local;
				OpenPanel (0);
				PlayerPrefs.SetInt (KEY_GameGM_tab, (int)GameGM.tab);
			}

			if (GUILayout.Button (saveContent, buttonStyle, GUILayout.Height(toolBarRect.height)))
			{
				SaveCmd();
			}

			if (GUILayout.Button (clearContent, buttonStyle, GUILayout.Height(toolBarRect.height)))
			{
				ClearCmd();
			}

			if (GUILayout.Button (closeContent, buttonStyle, GUILayout.Height(toolBarRect.height)))
			{
				Close();
			}

            GUILayout.EndHorizontal();
        }
        GUILayout.EndArea();
    }

	private void DrawMenuBar() {
        GUILayout.BeginArea(menuRect, backStyle);
        menuScrollPosition = GUILayout.BeginScrollView(menuScrollPosition);

		// Away from the root, the menu shows home and back buttons and the root's children as
		// top-level shortcuts. The children of the current page are listed after them.
		if (CurrentPanelData.panelId != 0) {
			if (GUILayout.Button ("首页", logButtonStyle)) {
				OpenPanel (0);
			}

			if (GUILayout.Button ("后退", logButtonStyle)) {
				BackPanel ();
			}

			for (int i = 0; i < GetPanelData (0).childs.Count; i++) {
				PanelData panel = GetPanelData (0).childs [i];
				if (GUILayout.Button (panel.panelName, logButtonStyle)) {
					OpenPanel (panel.panelId);
				}
			}
		}

		// Children of the current page, at any level, so deeper pages can be reached.
		for (int i = 0; i < CurrentPanelData.childs.Count; i++) {
			PanelData panel = CurrentPanelData.childs [i];
			if (GUILayout.Button (panel.panelName, logButtonStyle)) {
				OpenPanel (panel.panelId);
			}
		}


        GUILayout.EndScrollView();
        GUILayout.EndArea();
    }

	private void DrawCmdList() {
		// 加入CmdList

		if (CurrentPanelData.panelId == 0) {
			// The root page shows the active tab's history, and any other page shows the commands
			// it was registered with.
			cmdList = tab == Tab.Local ? localCmdList : serverCmdList;
		} else {
			cmdList = CurrentPanelData.cmds;
		}

		GUILayout.BeginArea(cmdRect, backStyle);
        // Assigning GUI.skin stays in effect for later GUI calls in this frame, not only for this
        // area.
        if (Reporter.logScrollerSkin != null)
        {
            GUI.skin = Reporter.logScrollerSkin;
        }
        scrollPosition = GUILayout.BeginScrollView(scrollPosition);

        // The count is read once, so an entry that a click handler adds appears on the next draw.
        int log_length = cmdList.Count;
        for (int i = 0; i < log_length; i++)
        {
			// With no buttons, each entry is a button one sixth of the screen tall. On the root
			// page it dispatches by tab; on any other page it raises PanelCmdEvent with empty
			// button text.
			if (CurrentPanelData.buttons.Count == 0) {
				if (GUILayout.Button(cmdList[i], logButtonStyle, GUILayout.Height(Screen.height / 6f))) {
					if (CurrentPanelData.panelId == 0) {
						if (tab == Tab.Local) {
							CallLocalCmd (cmdList [i]);
						} else {
							CallServerCmd (cmdList [i]);
						}
					} else {
						CallPanelCmd (CurrentPanelData.panelId, string.Empty, cmdList [i]);
					}
				}
			} else {
				// With buttons, each entry is a label 40% of the screen wide followed by one
				// button per action. A click passes the action text and the entry.
				GUILayout.BeginHorizontal ();

				GUILayout.Label (cmdList [i], GUILayout.Width(Mathf.FloorToInt(Screen.width * 0.4f)));

				for (int n = 0; n < CurrentPanelData.buttons.Count; n++) {
					string buttonCmd = CurrentPanelData.buttons [n];
					if (GUILayout.Button (buttonCmd, logButtonStyle)) {
						CallPanelCmd (CurrentPanelData.panelId, buttonCmd, cmdList [i]);
					}
				}

				GUILayout.EndHorizontal ();
			}
        }

        GUILayout.EndScrollView();
        GUILayout.EndArea();
	}

    private void DrawInput()
    {
        GUILayout.BeginArea(inputRect, backStyle);

        GUILayout.BeginHorizontal(barStyle);

        // The text area's width leaves three units for the Send button.
        cmdInput = GUILayout.TextArea(cmdInput, textAreaStyle, GUILayout.Width(inputRect.width - size.x * 3), GUILayout.Height(inputRect.height));

        if (GUILayout.Button(sendContent, buttonStyle, GUILayout.Width(size.x * 3), GUILayout.Height(inputRect.height)))
		{
			// Works like Send without logging. Empty input is still dispatched but is not
			// recorded, and the field is cleared afterwards.
			if (tab == Tab.Local) {
				CallLocalCmd(cmdInput);
				AddLocalCmd(cmdInput);
			} else {
				CallServerCmd(cmdInput);
				AddServerCmd(cmdInput);
			}
            cmdInput = string.Empty;
        }
        GUILayout.EndHorizontal();
        GUILayout.EndArea();
    }

	/// <summary>
	/// These values are saved as ints under KEY_GameGM_tab, so changing the numbers changes the
	/// meaning of values already saved.
	/// </summary>
	public enum Tab {
		Local = 0,
		Server = 1,
	}

	private static string KEY_GameGM_tab = "GameGM_tab";
	private static string KEY_GameGM_cmd_local_pre = "GameGM_cmd_local_";
	private static string KEY_GameGM_cmd_server_pre = "GameGM_cmd_server_";
	private static string KEY_GameGM_cmd_local_count = "GameGM_cmd_local_count";
	private static string KEY_GameGM_cmd_server_count = "GameGM_cmd_server_count";

	/// <summary>
	/// 是否初始化
	/// </summary>
	private static bool misInit = false;
	/// <summary>
	/// Loads the saved tab and the history without any of the GUI setup, so the console's state can
	/// be ready before a component starts. The misInit flag makes any later call do nothing.
	/// </summary>
	public static void mInit() {
		if (misInit) {
			return;
		}

		if (PlayerPrefs.HasKey (KEY_GameGM_tab)) {
			tab = (Tab)PlayerPrefs.GetInt (KEY_GameGM_tab);
		}

		ReadCmd ();
		misInit = true;
	}

	#endregion
}
