/*
 * Shows a GM command panel built from the static GameGM state: a breadcrumb bar of the current
 * panel and its ancestors, a menu of child panels, and a list of command items. Update compares
 * the current panel id and tab with the values saved by the last Refresh, and redraws all three
 * parts when either one differs. Send and OnEnable also redraw directly. Each draw method reuses
 * buttons from its pooled list, instantiates new ones only when the pool is too short, and hides
 * any that are left over. The component's Canvas is shown or hidden along with the debug panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SRF;
using SRDebugger.Internal;
using SRDebugger.Services;

namespace SRDebugger.UI.Tabs
{
    public class GMTabController : SRMonoBehaviourEx {
        
        [RequiredField]
        public GameGMItemNormal ItemNormalPrefab;

        [RequiredField]
        public Button MenuPrefab;

        [RequiredField]
        public Button MenuHeadPrefab;

        [RequiredField]
        public RectTransform itemContent;
        
        [RequiredField]
        public RectTransform menuContent;

        [RequiredField]
        public RectTransform menuHeadContent;

        [RequiredField]
        public Toggle cmdAutoSave;

        [RequiredField]
        public InputField cmdInput;

        [RequiredField]
        public Toggle[] tabToggles;

        public bool isShowHomeMenu;
        private Canvas _optionCanvas;
        public List<GameGMItemNormal> itemList = new List<GameGMItemNormal>();
        public List<Button> menuList = new List<Button>();
        public List<Button> menuHeadList = new List<Button>();
        /// <summary>
        /// Panel id and tab saved by Refresh; Update checks them to catch changes made elsewhere
        /// through GameGM.
        /// </summary>
        private int prePanelId = -1;
        private GameGM.Tab preTab;


        protected override void Start()
        {
            base.Start();
            _optionCanvas = GetComponent<Canvas>();
        }
        protected override void OnEnable()
        {
            base.OnEnable();
            // Toggles are indexed by the integer value of GameGM.Tab, so tabToggles needs one
            // entry per tab in enum order; OnClickTab maps back the same way.
            tabToggles[(int)tab].isOn = true;
            Refresh();
            // Subscribed here and removed in OnDisable, so the handler is attached only while the
            // component is enabled.
            Service.Panel.VisibilityChanged += PanelOnVisibilityChanged;
        }

        protected override void OnDisable()
        {
            if (Service.Panel != null)
            {
                // The null check lets OnDisable run when the panel service is no longer available.
                Service.Panel.VisibilityChanged -= PanelOnVisibilityChanged;    
            }
            base.OnDisable();
        }

        void PanelOnVisibilityChanged(IDebugPanelService debugPanelService, bool isVisible)
        {
            // _optionCanvas is assigned in Start, so a visibility change that arrives before Start
            // is ignored.
            if (_optionCanvas != null)
            {
                _optionCanvas.enabled = isVisible;
            }
        }

        public static GameGM.Tab tab {
            get { return GameGM.tab; }
        }

        public static GameGM.PanelData CurrentPanelData {
            get {
                return GameGM.CurrentPanelData;
            }
        }

        protected override void Update ()
        {
            base.Update ();

            // Polls each frame because changes to GameGM's panel or tab raise no event here.
            if (CurrentPanelData.panelId != prePanelId || tab != preTab) {
                Refresh();
            }
        }

        private void Refresh() {
            prePanelId = CurrentPanelData.panelId;
            preTab = tab;
            DrawMenuHeadBar();
            DrawMenuBar ();
            DrawCmdList ();

        }
        public void OnClickTab() {
            // Calls OpenTab once for every toggle that is on, in index order.
            for (int i = 0; i < tabToggles.Length; i++) {
                if (tabToggles[i].isOn) {
                    GameGM.OpenTab((GameGM.Tab)i);
                }
            }
        }

        public void Clear() {
            GameGM.ClearCmd();
        }

        public void Save() {
            GameGM.SaveCmd();
        }

        public void Send() {
            var cmd = cmdInput.text;
            GameGM.Send (cmd);

            // Saves only when auto-save is on; the Refresh that follows lets the lists show any
            // change Send made.
            if (cmdAutoSave.isOn) {
                Save();
            }
            Refresh();
        }
            
        void DrawMenuHeadBar() {
            int itemCount = 0;

            // Walks up the parent links from the current panel to the top. Each button is moved to
            // the first sibling, so the top panel ends up leftmost. For Root > A > B, B is placed
            // first, then A in front of it, then Root, which gives the order Root, A, B.
            for (var data = GameGM.CurrentPanelData; data != null; data = data.parent) {

                Button itemGo;
                if (itemCount < menuHeadList.Count) {

                    itemGo = menuHeadList[itemCount];

                } else {
                    
                    itemGo = Instantiate(MenuHeadPrefab);
                    itemGo.transform.SetParent(menuHeadContent);

                    menuHeadList.Add(itemGo);

                }

                itemGo.GetComponentInChildren<Text>().text = data.panelName;
                // Pooled buttons are reused, so old listeners are cleared first; otherwise one
                // click would open several panels.
                itemGo.onClick.RemoveAllListeners();
                itemGo.onClick.AddListener(data.Open);
                itemGo.gameObject.SetActive(true);
                itemGo.transform.SetAsFirstSibling();

                itemCount += 1;
            }

            for (var i = itemCount; i < menuHeadList.Count; i++) {
                menuHeadList[i].gameObject.SetActive(false);
            }
        }

        void DrawMenuBar() {
            var data = CurrentPanelData;
            int itemCount = 0;

            for(var i = 0; i < data.childs.Count; i++) {

                // Copying to a local inside the loop gives each lambda its own child to open.
                var child = data.childs[i];
                Button itemGo;
                if (itemCount < menuList.Count) {
                    
                    itemGo = menuList[itemCount];

                } else {

                    itemGo = Instantiate(MenuPrefab);
                    itemGo.transform.SetParent(menuContent);

                    menuList.Add(itemGo);
                    
                }

                itemGo.GetComponentInChildren<Text>().text = child.panelName;
                itemGo.onClick.RemoveAllListeners();
                itemGo.onClick.AddListener(() => {
                    GameGM.OpenPanel(child.panelId);
                });
                itemGo.gameObject.SetActive(true);

                itemCount += 1;
            }

            // Unless isShowHomeMenu is set, the extra section appears only when the current panel
            // has no children, and it then lists the parent's children. It falls back to panel 0's
            // children when there is no parent. For a leaf C under B, the menu shows B's children.
            var showHomeMenu = isShowHomeMenu;
            var homeMenu = GameGM.GetPanelData(0);
            if (showHomeMenu == false) {

                showHomeMenu = data.childs.Count == 0;

                if (data.parent != null) {
                    homeMenu = data.parent;
                }
            }

            // The root panel (id 0) never gets the extra section.
            if (data.panelId != 0) {

                if (showHomeMenu) {

                    data = homeMenu;
                    for(var i = 0; i < data.childs.Count; i++) {

                        var child = data.childs[i];
                        Button itemGo;
                        if (itemCount < menuList.Count) {
                            
                            itemGo = menuList[itemCount];

                        } else {

                            itemGo = Instantiate(MenuPrefab);
                            itemGo.transform.SetParent(menuContent);

                            menuList.Add(itemGo);
                            
                        }

                        itemGo.GetComponentInChildren<Text>().text = child.panelName;
                        itemGo.onClick.RemoveAllListeners();
                        itemGo.onClick.AddListener(() => {
                            GameGM.OpenPanel(child.panelId);
                        });
                        itemGo.gameObject.SetActive(true);

                        itemCount += 1;
                    }
                }
            }

            for (var i = itemCount; i < menuList.Count; i++) {
                menuList[i].gameObject.SetActive(false);
            }
        }
            
        void DrawCmdList() {

            List<string> cmds = new List<string>();

            // Panel 0 shows the local or server command list, depending on the tab; any other
            // panel shows its own cmds.
            if (CurrentPanelData.panelId == 0) {
                cmds = tab == GameGM.Tab.Local ? GameGM.localCmdList : GameGM.serverCmdList;
            } else {
                cmds = CurrentPanelData.cmds;
            }

            GameGMItemNormal itemGo;

            int itemCount = cmds.Count;

            for (var i = 0; i < itemCount; i++) {
                if (i < itemList.Count) {

                    itemGo = itemList[i];

                } else {

                    itemGo = GameObject.Instantiate<GameGMItemNormal>(ItemNormalPrefab);
                    // Passing false keeps the prefab's local layout instead of its world position.
                    itemGo.transform.SetParent(itemContent, false);

                    itemList.Add (itemGo);
                    
                }

                itemGo.gameObject.SetActive (true);

                // The root uses GameGM.CallCmd. Other panels pass their id to CallPanelCmd, and
                // add their button list only when they have buttons.
                if (CurrentPanelData.panelId == 0) {

                    itemGo.SetData(cmds[i], GameGM.CallCmd);


                } else {
                    if (CurrentPanelData.buttons.Count == 0) {

                        itemGo.SetData(cmds[i], CurrentPanelData.panelId, GameGM.CallPanelCmd);

                    } else {
                        
                        itemGo.SetData(cmds[i], CurrentPanelData.buttons, CurrentPanelData.panelId, GameGM.CallPanelCmd);
                    }
                }
            }

            // Hides the pooled items beyond the current command count; they stay in itemList for
            // reuse.
            for (var i = itemCount; i < itemList.Count; i++) {
                itemList[i].gameObject.SetActive (false);
            }
        }
    }
}
