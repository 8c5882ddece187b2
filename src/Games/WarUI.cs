/*
 * Drives the in-battle heads-up display for one WarRoom. A single static instance, set in Awake
 * and read through Instance, is shared, and Init must run before Update does any work because
 * isInited gates it. Button and long-press events from UIHandler preview and build towers or fire
 * the two hero skills. Wave events from room.spawnSolider rebuild the skip panel and the pooled
 * path arrows, which Update then tints and hides as monsters spawn. Each frame Update also places
 * pooled health bars, damage numbers, floating texts and die effects by projecting world positions
 * onto the canvas, and keeps the timers, energy and aim marker current. Level-guide and story code
 * call the OnShowHide* methods to toggle buttons and to place hint boxes and arrows beside them.
 */
using UnityEngine;
using Games.Wars;
using UnityEngine.UI;
using System.Collections.Generic;
using Games.PB;
using System.Timers;
using UnityEngine.Events;
using System;

namespace Games
{
    public class WarUI : AbstractRoomMonoBehaviour
    {
        /// <summary>
        /// Holds whichever WarUI ran Awake last. CloseAndDestory clears it, so Instance returns
        /// null until another WarUI awakes.
        /// </summary>
        static WarUI m_Instance;

        //表示数据对象------begin
        [HideInInspector]
        public Canvas mCanvas;
        //表示数据对象------end


        //用于生成房间对象时候，创建这些对象
        //生成的方法，请见 GenerateRoomChildObjectList 
        public List<AbstractRoomMonoBehaviour> roomChildObjectList = new List<AbstractRoomMonoBehaviour>();

        static public WarUI Instance
        {
            get { return m_Instance; }
        }


        /// <summary>
        /// Only deactivates the object, so its pools and subscriptions survive for a later reopen;
        /// OnDisable still runs and detaches the event handlers.
        /// </summary>
        public static void Close()
        {
            if (m_Instance != null)
            {
                m_Instance.gameObject.SetActive(false);
            }
            WarUnitMenu.GetInst().Hide();
        }

        /// <summary>
        /// Destroys the object at once and nulls the static reference, so callers must stop using
        /// Instance after this call.
        /// </summary>
        public static void CloseAndDestory()
        {
            if (m_Instance != null)
            {
                m_Instance.gameObject.SetActive(false);
                DestroyImmediate(m_Instance.gameObject);
                m_Instance = null;
            }
            WarUnitMenu.GetInst().Destroy();
        }



        /// <summary>
        /// Editor helper that fills roomChildObjectList from the hierarchy. GetComponentsInChildren
        /// skips inactive objects by default, so children that are disabled at that moment are left
        /// out.
        /// </summary>
        [ContextMenu("GenerateRoomChildObjectList")]
        public void GenerateRoomChildObjectList()
        {
            roomChildObjectList.Clear();
            AbstractRoomMonoBehaviour[] children = gameObject.GetComponentsInChildren<AbstractRoomMonoBehaviour>();
            foreach (AbstractRoomMonoBehaviour child in children)
            {
                // GetComponentsInChildren also returns this component from its own object;
                // skipping it keeps SetRoom from calling itself forever.
                if (child == this) continue;
                roomChildObjectList.Add(child);
            }
        }

        /// <summary>
        /// Gives the room first to this object and then to every listed child, so the children and
        /// this UI share one room reference.
        /// </summary>
        public override void SetRoom(WarRoom room)
        {
          
            base.SetRoom(room);//设置本身

            //设置子
            foreach (var item in roomChildObjectList)
            {
                // Unity treats a destroyed component as null, so entries removed from the scene
                // since the list was generated are skipped.
                if (item != null)
                {
                    item.SetRoom(room);
                }
            }
        }

        public Text logText;

        #region 公共UI元素
        public Text mWaveMonsterCountText;
        public Text mTimeText;
        public Image mCrystalHp;

        public GameObject mExitObject;
        public GameObject mSkipObject;
        public GameObject skipPVPLadder;
        public float skipPVPLadderTime;
        public Text mSkipWaveText;
        public Text mSkipTimeText;
        public GameObject mSkipClick;
        public GameObject mSkipWaitOtherPlayer;
        public Text mSkipNumText;
        public GameObject[] mSkipMonsterObject;
        public Image[] mSkipMonsterIcon;
        public Image[] mSkipMonsterQuality;
        public Text[] mmSkipMonsterNum;
        public GameObject[] mmSkipMonsterBoss;
        public Button mSkipClickButt;
        /// <summary>
        /// Set once the skip button has its click listener, so repeated waves do not stack
        /// listeners that would send several skips per click.
        /// </summary>
        bool Initskip = false;
        /// <summary>
        /// Seconds left before the wave starts. OnShowSkipTip sets it and Update counts it down
        /// into mSkipTimeText.
        /// </summary>
        float readyTime = 0;

        /// <summary>
        /// False until Update has sent the current configPath to the minimap once; OnShowSkipTip
        /// resets it for each wave.
        /// </summary>
        bool bShowMiniMap = false;
        /// <summary>
        /// False between OnReadyEvent and OnSpawnEvent. While true, Update starts hiding the path
        /// arrows of each route one by one.
        /// </summary>
        bool bSpawn = false;
        public GameObject activityObject;
        public Image activityTimeCircle;
        public Text activityTimeLeft;
        public Text activityKillCount;
        public int activityMaxMonsterCount;
        public int activityKillNum;

        #endregion

        #region 底板塔UI

        public GameObject mTowerObject;
        public UITowerPanel[] mTowerList;
        #endregion

        #region 底板技能UI
        public GameObject mGameGoObject;
        public GameObject[] mSkillObject;
        [HideInInspector]
        public GameObject normalSkillButtonAfterObject;
        [HideInInspector]
        public RectTransform SkillCancelRT;
        [HideInInspector]
        public Sprite[] SkillTipSprite = new Sprite[2];
        bool bInitSkillIcon = false;
        [HideInInspector]
        public UITowerPanel[] mPlayerSkillUI = new UITowerPanel[2];
        [HideInInspector]
        public UIPointer[] uiPointerForSkill = new UIPointer[2];

        #endregion

        #region 顶部提示UI
        public GameObject mTopTipObject;
        public Image mTopTipIcon;
        public Text mTopTipText;
        #endregion

        #region 左上角UI

        public GameObject mPlayTeamObject;
        public GameObject[] mPlayTeamList;
        public Image[] mPlayTeamIcon;
        public GameObject[] mPlayTeamOkObject;

        public GameObject mRecoverObject;
        public Text mRecoverEngeryCount;

        public UIMiniMap mUIMiniMap;
        public UISkillTips mUISkillTips;
        [HideInInspector]
        public List<TowerTipModel> mPoolTipTower = new List<TowerTipModel>();
        public Transform UITipParent;
        #endregion
        /// <summary>
        /// Densified route points keyed 0..n-1 in route order, handed to the minimap for its path
        /// display.
        /// </summary>
        Dictionary<int, List<Vector3>> configPath = new Dictionary<int, List<Vector3>>();
        /// <summary>
        /// Mesh renderers of the path arrows per route index, two per arrow. Update tints them and
        /// hides them during spawning, and ClosePathShow empties this map.
        /// </summary>
        Dictionary<int, List<MeshRenderer>> meshRendererDic = new Dictionary<int, List<MeshRenderer>>();
        /// <summary>
        /// Per-route tint alpha, a sawtooth between 0 and 0.5. It is kept across waves and only
        /// created the first time a route index appears.
        /// </summary>
        Dictionary<int, float> AddColorIndex = new Dictionary<int, float>();
        /// <summary>
        /// Base colour of the path arrows. Its alpha of 0 is never used, because Update passes the
        /// route's current AddColorIndex as alpha.
        /// </summary>
        Color ShowColor = new Color(148f / 255f, 116f / 255f, 38f / 255f, 0f);
        int waveIndex = -1;
        List<PathObjectMeshRenderer> PoolGameObject = new List<PathObjectMeshRenderer>();
        /// <summary>
        /// Per-route index of the next arrow renderer to hide once spawning has begun; it is reset
        /// to 0 for every wave.
        /// </summary>
        Dictionary<int, int> SpawnIndex = new Dictionary<int, int>();

        List<TipBar> UITipList = new List<TipBar>();

        //伤害数字
        List<BloodDame> UIBloodDameShow = new List<BloodDame>();
        /// <summary>
        /// Pool of every damage-number item ever created. An item is free when its _Action flag is
        /// false.
        /// </summary>
        List<BloodDame> UIBloodDameList = new List<BloodDame>();

        /// <summary>
        /// Maps a unit uid to the bar currently shown for it. Every entry's bar also sits in
        /// UIBloodList with bAction true.
        /// </summary>
        Dictionary<int, BloodHpBar> UIBloodDic = new Dictionary<int, BloodHpBar>();
        /// <summary>
        /// Pool of created health bars. A bar is reused only when it is free and was built from the
        /// same prefab path.
        /// </summary>
        List<BloodHpBar> UIBloodList = new List<BloodHpBar>();
        bool UIBloodStart = false;

        //中立点
        List<NeutralityTip> NeutralityTipList = new List<NeutralityTip>();
        List<NeutralityTip> NeutralityTipUI = new List<NeutralityTip>();
        bool NeutralityTipShow = false;
        public Transform aimTip;
        public GameObject lowerHpTip;
        public GameObject bossCommingTip;
        /// <summary>
        /// -1 means the boss warning is idle. Any value of 0 or more is the seconds it has been
        /// shown, and Update hides it after 1.5.
        /// </summary>
        float bossShowTime = -1;

        /// <summary>
        /// Pool of die-effect items, reusing the BloodHpBar holder for their transform, flag and
        /// callback.
        /// </summary>
        List<BloodHpBar> DieEffectList = new List<BloodHpBar>();
        /// <summary>
        /// Die effects now flying toward the recover panel. Update moves them and fires their
        /// callbacks on arrival.
        /// </summary>
        List<BloodHpBar> DieEffectShow = new List<BloodHpBar>();
        Dictionary<int, Action<WarSyncLegionEnergy>> dieEffectDic = new Dictionary<int, Action<WarSyncLegionEnergy>>();

        /// <summary>
        /// Pool of floating text items; an item is free when bActive is false.
        /// </summary>
        List<WarUIAddText> warUIAddTextListPool = new List<WarUIAddText>();
        List<WarUIAddText> warUIAddTextListShow = new List<WarUIAddText>();

        [HideInInspector]
        public bool isInited = false;
        private UnitAgent HerounitAgent;
        private UnitAgent CurrunitAgeent;

        public void SetLog(string msg)
        {
            if (logText != null)
            {
                logText.text = msg;
            }
        }

        /// <summary>
        /// Requires a child named "FightUI" with a Canvas. Every screen-space placement in this
        /// class projects onto that canvas.
        /// </summary>
        void Awake()
        {
            m_Instance = this;

            mCanvas = transform.Find("FightUI").GetComponent<Canvas>();
        }

        public GameObject TowerControl;
        public Button TowerAttackButton;
        public Button TowerCancelButton;
        public Transform TowerAim;
        [HideInInspector]
        public bool isPVPLadderAuto = true;

        /// <summary>
        /// Each subscription here has a matching removal in OnDisable. Keeping the two lists in
        /// step stops handlers from running twice after the panel is closed and reopened. It reads
        /// room, so SetRoom must have run before the object is enabled.
        /// </summary>
        void OnEnable()
        {
            UIHandler.OnButtonClick += OnSkillButtonClick;
            UIHandler.OnLongClick += OnLongClicked;
            room.spawnSolider.OnReadyEvent += OnReadyEvent;
            room.spawnSolider.OnSpawnEvent += OnSpawnEvent;
            room.spawnSolider.OnSkipChangeEvent += OnSkipChangeEvent;
            room.sceneData.OnBossShow += OnBossShow;
        }

        void OnDisable()
        {
            UIHandler.OnButtonClick -= OnSkillButtonClick;
            UIHandler.OnLongClick -= OnLongClicked;
            room.spawnSolider.OnReadyEvent -= OnReadyEvent;
            room.spawnSolider.OnSpawnEvent -= OnSpawnEvent;
            room.spawnSolider.OnSkipChangeEvent -= OnSkipChangeEvent;
            room.sceneData.OnBossShow -= OnBossShow;
        }
        /// <summary>
        /// Handles every HUD button. A press without hold on a tower button shows a placement
        /// preview on the selected build cell. Any other state hides all previews; a release inside
        /// a tower button then tries to build it, and a skill button's LookAt, Aimed or AutoSearch
        /// state is forwarded to that skill's panel.
        /// </summary>
        void OnSkillButtonClick(WarUIAttackType btid, ButtonState State, bool bHold, bool OutButton, int bulletCount)
        {
            // Tower buttons are the four WarUIAttackType values starting at Tower1, so this maps them
            // onto slots 0..3 of ownTowerList and mTowerList. Any other button gives an index
            // outside 0..3 and skips the tower branches.
            int towerIndex = (int)btid - (int)WarUIAttackType.Tower1;
            // Only ButtonDown shows previews. Every other state, including drag updates and
            // release, goes through the hide-and-act branch below.
            if (State == ButtonState.ButtonDown)
            {
                if (!bHold)
                {
                    if (towerIndex >= 0 && towerIndex < 4)
                    {
                        //如果没有选择格子，不打开UI
                        BuildCellAgent buildAgent = room.clientSceneView.GetSelectBuildCell();
                        if (buildAgent == null)
                            return;

                        //确保镀层。否则只有一个格子的时候，由于找不到第二个放置UI提示，从而导致底层在第二次打开的时候卡住
                        WarEnterUnitData own = room.enterData.ownTowerList[towerIndex];
                        // The preview uses two pooled tips: a marker keyed by TowerId 0, created
                        // once and shared by all towers, and a model tip per tower unitId. Both
                        // are found by id, so each prefab is instantiated at most once.
                        var markerTip = mPoolTipTower.Find(m => m.TowerId == 0);
                        if (markerTip == null)
                        {
                            markerTip = new TowerTipModel();
                            markerTip.Gobject = room.clientRes.GetGameObjectInstall("PrefabWar/UnitTip", null, false);
                            markerTip.TowerId = 0;
                            markerTip.bActive = false;
                            mPoolTipTower.Add(markerTip);
                        }
                        var modelTip = mPoolTipTower.Find(m => m.TowerId == own.unitId);
                        if (modelTip == null)
                        {
                            modelTip = new TowerTipModel();
                            AvatarConfig avatarConfig = Game.config.unit.GetConfig(own.unitId).GetAvatarConfig();
                            modelTip.Gobject = room.clientRes.GetGameObjectInstall(avatarConfig.model, null, false);
                            modelTip.TowerId = own.unitId;
                            modelTip.bActive = false;
                            mPoolTipTower.Add(modelTip);
                        }
                        UnitLevelConfig unitLevelConfig = Game.config.unitLevel.GetConfig(own.unitId, own.unitLevel, 1);
                        // The marker takes the cell's rotation and is scaled by the tower's Size
                        // property at level data (unitId, unitLevel, 1). The model is shown at
                        // scale 1 with the rotation stored in sceneData for the same cell uid.
                        markerTip.OnShow(buildAgent.buildCellData.position, buildAgent.buildCellData.rotation, unitLevelConfig.GetPropVal(PropEnum.Size));
                        modelTip.OnShow(buildAgent.buildCellData.position, room.sceneData.GetBuildCell(buildAgent.buildCellData.uid).rotation, 1);
                    }
                }
            }
            else
            {
                // Every active preview is hidden on any non-ButtonDown event, so a tip never
                // outlives the press that opened it.
                List<TowerTipModel> listTip = mPoolTipTower.FindAll(m => m.bActive == true);
                if (listTip.Count > 0)
                {
                    foreach (var item in listTip)
                    {
                        item.OnHide();
                    }
                }

                if (towerIndex >= 0 && towerIndex < 4)
                {
                    if (!OutButton)
                    {
                        // A build needs the release to land inside the button and the panel to be
                        // clickable. Tower creation can still fail, and the panel's OnClick runs
                        // only when CreateTowerUnit reports success.
                        if (mTowerList[towerIndex].bCanClick)
                        {
                            WarEnterUnitData own = room.enterData.ownTowerList[towerIndex];
                            UnitLevelConfig config = Game.config.unitLevel.GetConfig(own.unitId, own.unitLevel, 1);
                            int needEnergy = config.buildCost;
                            // Activity and ladder stages build for free, so the energy check
                            // always passes there. In other stages a cost of 30 against 25 energy
                            // shows the toast and builds nothing.
                            if (room.stageType == StageType.PVEActivity || room.stageType == StageType.PVPLadder)
                            {
                                needEnergy = 0;
                            }
                            if (needEnergy <= room.clientOperationUnit.Energy)
                            {
                                bool isCreate = room.clientOperationUnit.CreateTowerUnit((WarUIType)btid);
                                if (isCreate)
                                    mTowerList[towerIndex].OnClick();
                            }
                            else
                            {
                                CsharpCallLuaFun.ShowToastMsg("Not enough energy");
                            }
                        }
                    }
                }

                // Skill handling runs only while the player's unit is not in an unusual state.
                // Tower and other buttons leave through the return below, because only Skill1 and
                // Skill2 map to a skill slot.
                if (!room.clientOperationUnit.GetUnitData().IsUnusual)
                {
                    int id = 0;
                    if (btid == WarUIAttackType.Skill1)
                    {
                        id = 0;
                    }
                    else if (btid == WarUIAttackType.Skill2)
                    {
                        id = 1;
                    }
                    else
                    {
                        return;
                    }
                    // Only these three release states trigger the skill panel's click. Any other
                    // state leaves the skill untouched.
                    switch (State)
                    {
                        case ButtonState.LookAt:
                        case ButtonState.Aimed:
                        case ButtonState.AutoSearch:
                            mPlayerSkillUI[id].OnClick();
                            break;
                        default:
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Sets the fill from the ratio; for example, 30 of 120 gives 0.25. A non-positive maximum
        /// leaves the fill as it was and only logs.
        /// </summary>
        public void OnSetCristalHp(int hp, int maxHp)
        {
            if (maxHp > 0)
            {
                mCrystalHp.fillAmount = 1f * hp / maxHp;
            }
            else
            {
                Loger.Log("请检查最大血量");
            }
        }


        // Game Logic--------
        public void OnClieckExit()
        {
            // When exit is enabled, the game pauses and the confirm dialog opens; OnResume undoes
            // both. Otherwise the call goes to room.surrender.SendBattlot with true.
            if (room.surrender.EnableExit)
            {
                //弹出对话框
                room.Pause();
                mExitObject.SetActive(true);
            }
            else
            {
                //发放弃信息
                room.surrender.SendBattlot(true);
            }
        }

        /// <summary>
        /// Counterpart to the dialog branch of OnClieckExit: resumes the room and closes the exit
        /// dialog.
        /// </summary>
        public void OnResume()
        {
            room.Resume();
            mExitObject.SetActive(false);
        }

        /// <summary>
        /// Fills the pre-wave panel. The wave text is 1-based, so waveIndex 2 of 5 reads "3 / 5". A
        /// wave with no waveConfig only shows the ladder skip panel for 5 seconds, which Update
        /// counts down. Otherwise it lists the wave's monsters, wires the skip button once, and
        /// rebuilds the path arrows for every route.
        /// </summary>
        public void OnShowSkipTip()
        {
            mSkipWaveText.text = (room.spawnSolider.waveIndex + 1).ToString();
            mWaveMonsterCountText.text = (room.spawnSolider.waveIndex + 1) + " / " + room.spawnSolider.waveCount;

            readyTime = room.spawnSolider.readyTime;
            mSkipTimeText.text = room.spawnSolider.readyTime.ToString();
            if (room.spawnSolider.waveConfig == null)
            {
                skipPVPLadder.SetActive(true);
                skipPVPLadderTime = 5;
            }
            else
            {
                // The activity kill counter in Update shows kills against this total.
                activityMaxMonsterCount = room.monsterAllCount;
                List<StageWaveUnitInf> waveUnits = new List<StageWaveUnitInf>();
                // Merges the wave's unit entries by unit id and adds up their counts. Entries
                // (A×3, B×1, A×2) become A×5 and B×1, listed in the order each id first appears.
                for (int i = 0; i < room.spawnSolider.UnitList.Count; i++)
                {
                    StageWaveUnitConfig config = room.spawnSolider.UnitList[i];
                    int id = config.GetUnitId();

                    StageWaveUnitInf info = waveUnits.Find(m => m.unitId == id);
                    if (info != null)
                    {
                        info.num += config.num;
                    }
                    else
                    {
                        info = new StageWaveUnitInf();
                        info.icon = config.GetIcon();
                        info.unitSoliderType = config.GetSoliderType();
                        info.num = config.num;
                        info.unitId = id;
                        waveUnits.Add(info);
                    }
                }

                int count = waveUnits.Count;
                // The panel has six fixed slots. Slots past the number of distinct units are
                // hidden, and any units past the sixth are not shown.
                for (int i = 0; i < 6; i++)
                {
                    if (i < count)
                    {
                        StageWaveUnitInf info = waveUnits[i];
                        mSkipMonsterIcon[i].sprite = Game.asset.GetSprire(info.icon);

                        string qualityPath = "ImageSprites/Icon/SkipGeneral";
                        switch (info.unitSoliderType)
                        {
                            case UnitSoliderType.Boss:
                                qualityPath = "ImageSprites/Icon/SkipBoss";
                                break;
                            case UnitSoliderType.Elite:
                                qualityPath = "ImageSprites/Icon/SkipElite";
                                break;
                            default:
                                break;
                        }
                        mSkipMonsterQuality[i].sprite = Game.asset.GetSprire(qualityPath);

                        mSkipMonsterQuality[i].SetNativeSize();
                        mmSkipMonsterBoss[i].SetActive(info.unitSoliderType == UnitSoliderType.Boss);
                        mmSkipMonsterNum[i].text = "x" + info.num;
                        mSkipMonsterObject[i].SetActive(true);
                    }
                    else
                    {
                        mSkipMonsterObject[i].SetActive(false);
                    }
                }
                // The listener sends the skip and resets both skill panels' cooldowns, so it
                // assumes InitSkill has filled mPlayerSkillUI.
                if (!Initskip)
                {
                    Initskip = true;
                    mSkipClickButt.onClick.AddListener(() =>
                    {
                        room.spawnSolider.SendSkip();
                        for (int i = 0; i < 2; i++)
                        {
                            mPlayerSkillUI[i].OnSkipSkillCD();
                        }
                    });
                }

                // Clears the previous wave's arrows first. Besides releasing the pooled objects,
                // it empties meshRendererDic, whose Add calls below would otherwise throw on the
                // route indices already present.
                ClosePathShow();
                // LiveOver behaviour shows no route arrows at all, so meshRendererDic stays empty
                // and Update skips the path tint.
                if (room.setting.soliderBehaviourType != UnitSoliderAIType.LiveOver)
                {
                    var pathList = room.spawnSolider.RouteList;
                    configPath = new Dictionary<int, List<Vector3>>();
                    bShowMiniMap = false;
                    int routeIndex = 0;
                    foreach (var item in pathList)
                    {
                        List<Vector3> listPath = GetPathList(item.path);
                        // The key is the current count, so routes are stored as 0, 1, 2... in the
                        // order RouteList yields them, matching routeIndex below.
                        configPath.Add(configPath.Count, listPath);

                        int pointCount = listPath.Count;
                        int pointIndex = 0;
                        List<GameObject> arrows = new List<GameObject>();
                        List<MeshRenderer> listMeshRenderer = new List<MeshRenderer>();

                        foreach (Vector3 pos in listPath)
                        {
                            // Every point but the last gets a pooled arrow. Each new arrow turns
                            // the previous arrow toward itself, and the last point only turns the
                            // final arrow, so every arrow faces the next point along the route.
                            if (pointIndex < pointCount - 1)
                            {
                                var pathObj = GetPathObject();
                                pathObj.OnSet(pos);
                                arrows.Add(pathObj.Gobject);

                                listMeshRenderer.Add(pathObj.meshRenderer0);
                                listMeshRenderer.Add(pathObj.meshRenderer1);

                                if (arrows.Count > 1)
                                {
                                    arrows[arrows.Count - 2].transform.LookAt(pos);
                                }
                            }
                            else
                            {
                                // This branch assumes the path has at least two points. With a
                                // single point, arrows is empty here and indexing it would throw.
                                arrows[arrows.Count - 1].transform.LookAt(pos);
                            }
                            pointIndex++;
                        }
                        // Same route index as configPath, so Update can look up renderers, tint
                        // and spawn index with one integer.
                        meshRendererDic.Add(routeIndex, listMeshRenderer);
                        // Tint and spawn state are created on first use of a route index. Later
                        // waves keep the tint phase but restart SpawnIndex at 0.
                        if (!AddColorIndex.ContainsKey(routeIndex))
                        {
                            AddColorIndex.Add(routeIndex, 0);
                            SpawnIndex.Add(routeIndex, 0);
                        }
                        SpawnIndex[routeIndex] = 0;
                        routeIndex++;
                    }
                }
                // Only the wave branch shows the skip panel; OnSpawnEvent hides it again when
                // monsters appear.
                mSkipObject.SetActive(true);
            }
        }

        /// <summary>
        /// Densifies a route so that no two adjacent points are 5 units or more apart, keeping
        /// every original point. Segment 0→12 on one axis yields 0, 3, 7.5, 12: 3 is the first
        /// halving of 12 at or under 5, then the remaining 9 halves to 4.5.
        /// </summary>
        List<Vector3> GetPathList(List<Vector3> path)
        {
            List<Vector3> list = new List<Vector3>();
            // The first point is copied unchanged, so the input must hold at least one point.
            list.Add(path[0]);
            for (int i = 1; i < path.Count; i++)
            {
                int index = 0;

                // Each pass adds one interpolated point until the last point is under 5 units from
                // the target; the original target point is then appended.
                while (Vector3.Distance(list[list.Count - 1], path[i]) >= 5)
                {
                    Vector3 lerpPos = GetLerp(list[list.Count - 1], path[i], 5);
                    list.Add(lerpPos);
                    index++;
                    // Caps the inserts at just over 100 per segment as a bound on the loop.
                    if (index > 100)
                    {
                        break;
                    }
                }
                list.Add(path[i]);
            }
            return list;
        }


        /// <summary>
        /// Halves the segment from the start until the midpoint lies at most dis from it. The
        /// returned point is therefore at from plus the segment length divided by a power of two.
        /// </summary>
        Vector3 GetLerp(Vector3 from, Vector3 to, float dis)
        {
            Vector3 center = Vector3.Lerp(from, to, 0.5f);
            if (Vector3.Distance(from, center) > dis)
            {
                center = GetLerp(from, center, dis);
            }
            return center;
        }

        /// <summary>
        /// Reuses any inactive path arrow, and otherwise instantiates the Path prefab and caches
        /// its two child renderers named "0" and "1". The pool only grows.
        /// </summary>
        PathObjectMeshRenderer GetPathObject()
        {
            PathObjectMeshRenderer obj = PoolGameObject.Find(m => m.Active == false);
            if (obj == null)
            {
                obj = new PathObjectMeshRenderer();
                obj.Gobject = clientRes.GetGameObjectInstall("PrefabFx/PathTip/Path", null, false);
                obj.Tf = obj.Gobject.transform;
                obj.meshRenderer0 = obj.Tf.Find("0").GetComponent<MeshRenderer>();
                obj.meshRenderer1 = obj.Tf.Find("1").GetComponent<MeshRenderer>();
                PoolGameObject.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Drops the renderer map and closes every pooled arrow, then turns off the minimap path
        /// flash. Update calls it when the last arrow of a route is hidden during spawning.
        /// </summary>
        void ClosePathShow()
        {
            meshRendererDic.Clear();
            foreach (var item in PoolGameObject)
            {
                item.OnClose();
            }
            mUIMiniMap.OnShowFlash(null, false);
        }

        /// <summary>
        /// A new wave is pending: arrows stop being consumed, the panel is rebuilt, and the skip
        /// button is shown again in place of the waiting label.
        /// </summary>
        void OnReadyEvent()
        {
            bSpawn = false;
            OnShowSkipTip();
            mSkipClick.SetActive(true);
            mSkipWaitOtherPlayer.SetActive(false);

            // The vote counter only appears when more than one skip is needed, for example "1/2".
            mSkipNumText.gameObject.SetActive(room.spawnSolider.skipTotal > 1);
            mSkipNumText.text = room.spawnSolider.skipNum + "/" + room.spawnSolider.skipTotal;

        }

        /// <summary>
        /// Setting bSpawn lets Update start hiding path arrows as monsters move out.
        /// </summary>
        void OnSpawnEvent()
        {
            //隐藏
            mSkipObject.SetActive(false);
            bSpawn = true;
            UIHandler.OnHandPassiveed(Triggercondition.OnMonsterRefrush, null, null);
        }

        /// <summary>
        /// Only the player who voted switches to the waiting label. The counter updates for
        /// everyone.
        /// </summary>
        void OnSkipChangeEvent()
        {

            if (room.spawnSolider.IsOwnSetSkip)
            {
                mSkipClick.SetActive(false);
                mSkipWaitOtherPlayer.SetActive(true);
            }
            mSkipNumText.text = room.spawnSolider.skipNum + "/" + room.spawnSolider.skipTotal;
        }

        /// <summary>
        /// Restores normal time scale before leaving. SendToServer decides between the GM fail path
        /// and a local exit.
        /// </summary>
        public void WarExit()
        {
            Time.timeScale = 1;
            if (room.setting.SendToServer)
            {
                War.GM_Fail();
            }
            else
            {
                War.Exit(false);
            }
        }

        /// <summary>
        /// Binds up to four tower slots to ownTowerList. With no towers the whole tower bar is
        /// hidden; with two towers, slots 2 and 3 are hidden.
        /// </summary>
        void InitTowerList()
        {
            int count = room.enterData.ownTowerList.Count;
            if (count == 0)
            {
                mTowerObject.SetActive(false);
                return;
            }
            
            mTowerObject.SetActive(true);
            for (int i = 0; i < 4; i++)
            {
                if (i < count)
                {
                    mTowerList[i].OnInit(room.enterData.ownTowerList[i]);

                    // Each slot gets a UIPointer if it lacks one, tagged with its tower type so
                    // UIHandler reports presses as Tower1..Tower4.
                    UIPointer uiPointer = mTowerList[i]._Gobject.GetComponent<UIPointer>();
                    if (uiPointer == null)
                    {
                        uiPointer = mTowerList[i]._Gobject.AddComponent<UIPointer>();
                    }

                    WarUIAttackType type = WarUIAttackType.Tower1;
                    switch (i)
                    {
                        case 0:
                            type = WarUIAttackType.Tower1;
                            break;
                        case 1:
                            type = WarUIAttackType.Tower2;
                            break;
                        case 2:
                            type = WarUIAttackType.Tower3;
                            break;
                        case 3:
                            type = WarUIAttackType.Tower4;
                            break;
                        default:
                            break;
                    }
                    uiPointer.OnCheckSkill(type, false);

                    mTowerList[i]._Gobject.SetActive(true);
                }
                else
                {
                    mTowerList[i]._Gobject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Binds the skill area. mSkillObject[0] is the normal attack, [1] and [2] are the two
        /// skills, and [3] is the cancel area whose RectTransform becomes SkillCancelRT. It must
        /// run before anything reads mPlayerSkillUI or uiPointerForSkill.
        /// </summary>
        void InitSkill()
        {
            SkillCancelRT = mSkillObject[3].transform as RectTransform;

            SkillTipSprite[1] = Game.asset.GetSprire(WarRes.WAR_SKILLCANCELBG);
            SkillTipSprite[0] = Game.asset.GetSprire(WarRes.WAR_SKILLCANPUTBG);
            uiPointerForSkill = new UIPointer[2];
            // Buttons 1 and 2 fill skill slots 0 and 1, so mPlayerSkillUI[0] is Skill1 and [1] is
            // Skill2.
            for (int i = 0; i < 3; i++)
            {
                var uiPointer = mSkillObject[i].GetComponent<UIPointer>();
                if (uiPointer == null)
                {
                    uiPointer = mSkillObject[i].AddComponent<UIPointer>();
                }
                WarUIAttackType type = WarUIAttackType.Normal;
                if (i == 1)
                {
                    type = WarUIAttackType.Skill1;
                }
                else if (i == 2)
                {
                    type = WarUIAttackType.Skill2;
                }

                uiPointer.OnCheckSkill(type, true);

                //增加背景图片和效果显示
                if (i == 1 || i == 2)
                {
                    mPlayerSkillUI[i - 1] = mSkillObject[i].GetComponent<UITowerPanel>();
                    uiPointerForSkill[i - 1] = uiPointer;
                }
            }
            normalSkillButtonAfterObject = mSkillObject[0].transform.Find("AfterSkill").gameObject;
        }

        /// <summary>
        /// A press-and-hold opens the info tip for a skill or tower button, and releasing closes
        /// it. A skill passes its controller, while a tower passes its entry data.
        /// </summary>
        void OnLongClicked(WarUIAttackType btid, bool State)
        {
            if (State)
            {
                if (btid == WarUIAttackType.Skill1 || btid == WarUIAttackType.Skill2)
                {
                    int buttonID = btid == WarUIAttackType.Skill1 ? 0 : 1;
                    Transform tf = mPlayerSkillUI[buttonID]._Gobject.transform;
                    // The tip's position is the sum of the local positions of the button, its
                    // parent and its grandparent, minus 120 on y. This places it below the button
                    // only when those three levels have unit scale and no rotation.
                    mUISkillTips.OnSetValue(new Vector2(tf.localPosition.x + tf.parent.localPosition.x + tf.parent.parent.localPosition.x, 
                        tf.localPosition.y + tf.parent.localPosition.y + tf.parent.parent.localPosition.y-120), 1,null, mPlayerSkillUI[buttonID].skillController);
                }
                else
                {
                    int towerIndex = (int)btid - (int)WarUIAttackType.Tower1;
                    // The tower index must fall inside both the owned tower list and the slot
                    // array; otherwise no tip opens.
                    if (towerIndex >= 0 && towerIndex < room.enterData.ownTowerList.Count && towerIndex < mTowerList.Length)
                    {
                        WarEnterUnitData data = room.enterData.ownTowerList[towerIndex];
                        Transform tf = mTowerList[towerIndex]._Gobject.transform;
                        mUISkillTips.OnSetValue(new Vector2(tf.localPosition.x + tf.parent.localPosition.x + tf.parent.parent.localPosition.x, 
                            tf.localPosition.y + tf.parent.localPosition.y + tf.parent.parent.localPosition.y-120), 1, data, null);
                    }
                }
            }
            else
            {
                mUISkillTips.OnHide();
            }
        }

        public void OnBloodDame(Vector3 TargetPos, int DamVal, bool bCrit, int propId)
        {
            // Damage numbers come from a pool of inactive items. Each shown one is also added to
            // UIBloodDameShow, which Update drains as the numbers fade.
            BloodDame item = UIBloodDameList.Find(m => m._Action == false);
            if (item == null)
            {
                item = new BloodDame();
                GameObject obj = clientViewAgent.CreateUIWithparentSimple(WarRes.WAR_UIBloodDame, UITipParent);
                // The pooled number is sized 300 by 30 and starts hidden until Show runs.
                obj.GetComponent<RectTransform>().sizeDelta = new Vector2(300, 30);
                item.bloodNum = obj.GetComponent<BloodNum>();
                obj.SetActive(false);
                item._Go = obj;
                item._BloodDame = obj.transform;
                UIBloodDameList.Add(item);
            }
            item._TargetPos = TargetPos;
            item.Show(DamVal, bCrit, propId);
            UIBloodDameShow.Add(item);
        }

        /// <summary>
        /// Picks the bar prefab from unit type, clone flag, relation and soldier rank; for example,
        /// a non-clone hero uses WAR_UIBloodHp + "WarHpPlay". It then takes a free pooled bar of
        /// that exact path, or creates one.
        /// </summary>
        BloodHpBar InitBloodHpBar(UnitData unitData)
        {
            string path = WarRes.WAR_UIBloodHp;
            RelationType type = unitData.GetRelationTypeByClientOwn();
            switch (unitData.unitType)
            {
                case UnitType.Hero:
                    if (unitData.isCloneUnit)
                    {
                        if (type == RelationType.Own)
                        {
                            path += "WarHpClonePlay";
                        }
                        else
                        {
                            path += "WarHpCloneHero";
                        }
                    }
                    else
                    {
                        path += "WarHpPlay";
                    }
                    break;
                case UnitType.Build:
                    path += "WarHpBuild";
                    break;
                case UnitType.Solider:
                    switch (unitData.soliderType)
                    {
                        case UnitSoliderType.Boss:
                            path += "WarHpBoss";
                            break;
                        case UnitSoliderType.Elite:
                            path += "WarHpMonster";
                            break;
                        default:
                            path += "WarHpMonsterNone";
                            break;
                    }
                    break;
                default:
                    path += "WarHpMonsterNone";
                    break;
            }

            // The pool match includes the path, so a bar built for one prefab is never reused for
            // another type.
            BloodHpBar item = UIBloodList.Find(m => m.bAction == false && m.path.Equals(path));
            if (item == null)
            {
                GameObject obj = clientViewAgent.CreateUIWithparentSimple(path, UITipParent);

                item = new BloodHpBar();
                obj.SetActive(true);
                item.path = path;
                item.hpTransform = obj.transform;
                // Non-clone heroes use a slider component, and every other bar uses its "Hp"
                // image. Because the match includes the path, a reused bar always has the
                // component its unit type needs.
                if (unitData.unitType == UnitType.Hero && !unitData.isCloneUnit)
                {
                    item.uIBloodSlider = obj.GetComponent<UIBloodSlider>();
                }
                else
                {
                    item.hpImage = item.hpTransform.Find("Hp").GetComponent<Image>();
                }
                item.bAction = false;
                UIBloodList.Add(item);
            }
            
            // The slider texture is set on every call because a pooled hero bar may last have
            // served a unit with a different relation. Own units get one texture, and Friendly and
            // all other relations share the other.
            if (unitData.unitType == UnitType.Hero && !unitData.isCloneUnit)
            {
                switch (type)
                {
                    case RelationType.Own:
                        item.uIBloodSlider.imagePlayFriend.texture = Game.asset.GetTexture("ImageTextures/Blood/HpPlayergreen") as Texture;
                        break;
                    case RelationType.Friendly:
                        item.uIBloodSlider.imagePlayFriend.texture = Game.asset.GetTexture("ImageTextures/Blood/HpPlayerblue") as Texture;
                        break;
                    default:
                        item.uIBloodSlider.imagePlayFriend.texture = Game.asset.GetTexture("ImageTextures/Blood/HpPlayerblue") as Texture;
                        break;
                }
            }

            item.bAction = true;
            item.hpTransform.gameObject.SetActive(true);
            return item;
        }

        /// <summary>
        /// Frees the unit's bar back to the pool and forgets the mapping. If the unit is shown
        /// again, Update fetches a fresh bar from the pool.
        /// </summary>
        public void HideBlood(UnitData item)
        {
            if (UIBloodDic.ContainsKey(item.uid))
            {
                BloodHpBar hpBar = UIBloodDic[item.uid];
                hpBar.bAction = false;
                hpBar.hpTransform.gameObject.SetActive(false);
                UIBloodDic.Remove(item.uid);
            }
        }

        public void OnShowNeutrality(UnitData unitData)
        {

        }

        /// <summary>
        /// Starts the boss warning timer; Update hides the warning 1.5 seconds later.
        /// </summary>
        void OnBossShow()
        {
            bossCommingTip.SetActive(true);
            bossShowTime = 0;
        }



        /// <summary>
        /// Prepares the HUD for a battle and sets isInited, which opens Update. The crystal bar
        /// starts full.
        /// </summary>
        public void Init()
        {
            noSkillCD = false;
            isInited = true;
            OnSetCristalHp(1, 1);
            InitSkill();
            InitTowerList();

            com.daldaro.UIUtil.UIAudio(gameObject);

            pvpAutoObject.SetActive(false);
            activityObject.SetActive(false);
            // Ladder hides the energy panel and the whole skip area. Non-boss activities swap the
            // timer for the activity panel and reset the kill count.
            switch (room.stageType)
            {
                case StageType.PVPLadder:
                    mRecoverObject.SetActive(false);
                    mSkipObject.transform.parent.gameObject.SetActive(false);
                    break;
                case StageType.PVEActivity:
                    if (room.enterData.activityType == ActivityType.Boss)
                    {
                        mRecoverObject.SetActive(false);
                        activityObject.SetActive(false);
                    }
                    else
                    {
                        mRecoverObject.SetActive(false);
                        activityObject.SetActive(true);
                        mTimeText.transform.parent.gameObject.SetActive(false);
                        activityKillCount.text = string.Empty;
                        activityKillNum = 0;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enters or leaves the first-person tower view, showing TowerControl only in first person
        /// and the normal HUD only outside it. The tower bar is restored only when towers exist,
        /// matching InitTowerList's hiding.
        /// </summary>
        public void EnterFirstCamera(bool isFirst, UnitAgent unitAgent)
        {
            CurrunitAgeent = unitAgent;
            if (isFirst)
            {
                InitFirstButton();
            }
            mRecoverObject.transform.parent.gameObject.SetActive(!isFirst);
            if (room.enterData.ownTowerList.Count > 0)
            {
                mTowerObject.SetActive(!isFirst);
            }
            SkillCancelRT.parent.gameObject.SetActive(!isFirst);
            TowerControl.SetActive(isFirst);
        }
        void InitFirstButton()
        {
            // Each entry replaces the listeners of the last one, so a tap acts once.
            TowerAttackButton.onClick.RemoveAllListeners();
            TowerCancelButton.onClick.RemoveAllListeners();
            // The handlers read CurrunitAgeent and HerounitAgent when clicked, so they use the
            // agent from the latest EnterFirstCamera call. HerounitAgent is filled by Update.
            TowerAttackButton.onClick.AddListener(() =>
            {
                CurrunitAgeent.animatorManager.Do_Attack(1);
                if (!CurrunitAgeent.unitData.UseEmployAttackNum())
                {
                    Game.camera.CameraMg.EnterFirstCamera(false, null, null);
                    HerounitAgent.transform.SetParent(room.clientSceneView.RootUnit);
                }
            });

            TowerCancelButton.onClick.AddListener(() =>
            {
                Game.camera.CameraMg.EnterFirstCamera(false, null, null);
                HerounitAgent.transform.SetParent(room.clientSceneView.RootUnit);
            });
        }

        Transform EndTform;
        Vector3 EndPos;

        /// <summary>
        /// Starts a pooled effect at the unit's screen position, turned toward the recover panel.
        /// Update moves it and, on arrival, calls the callback with the stored arguments.
        /// </summary>
        public void OnShowDieEffect(Vector3 pos, Action<object[]> callback, params object[] callbackArg)
        {
            // The target transform and its world position are cached on first use, and arrival is
            // measured against that cached position.
            if (EndTform == null)
            {
                EndTform = mRecoverObject.transform;
                EndPos = EndTform.position;
            }
            BloodHpBar hpbar = InitDieEffect(pos);
            hpbar.tForm.LookAt(EndTform);
            hpbar.callback = callback;
            hpbar.callbackArg = callbackArg;
            DieEffectShow.Add(hpbar);
        }

        BloodHpBar InitDieEffect(Vector3 pos)
        {
            BloodHpBar hpbar = DieEffectList.Find(m => m.bAction == false);
            if (hpbar == null)
            {
                var go = clientViewAgent.CreateUIObjectWithParent(WarRes.WAR_UIDieEffect, UITipParent);
                hpbar = new BloodHpBar();
                hpbar.tForm = go.transform;
                DieEffectList.Add(hpbar);
            }
            Vector3 screenPos = Camera.main.WorldToScreenPoint(pos);
            // Screen coordinates are shifted by half the screen size so (0,0) is the screen
            // centre. On a 1920×1080 screen, a point at pixel (960,540) lands at local (0,0),
            // assuming the parent is centred with unit scale.
            hpbar.tForm.localPosition = screenPos + new Vector3(Screen.width / (-2), Screen.height / (-2));
            hpbar.bAction = true;
            hpbar.tForm.gameObject.SetActive(true);

            return hpbar;
        }
        Animator WarUIAni;
        /// <summary>
        /// The Animator is fetched and enabled on first use. Showing also hides every guided button
        /// when the level guide delays its setup.
        /// </summary>
        public void OnShowHideUI(bool show)
        {
            if (WarUIAni == null)
            {
                WarUIAni = GetComponent<Animator>();
                WarUIAni.enabled = true;
            }

            if (show)
            {
                WarUIAni.Play("ShowWarUI");
                if (room.levelGuideManager.delayInit)
                {
                    OnShowHideButton(LGUIType.All, 0, false);
                }
            }
            else
            {
                WarUIAni.Play("HideWarUI");
            }
        }
        GameObject blackMaskObject;

        public GameObject storySkipObj;

        /// <summary>
        /// Shows a pooled floating text. Its position follows a unit's blood anchor first, then a
        /// transform, else the offset as a fixed world point. life is turned into an absolute
        /// deadline on LTime.
        /// </summary>
        public void OnAddTextTip(float life, Vector3 pos, UnitData followData, string str, Transform tf)
        {
            WarUIAddText item = warUIAddTextListPool.Find(m => m.bActive == false);
            if (item == null)
            {
                GameObject go = clientViewAgent.CreateUIWithparentSimple(WarRes.WAR_UIAddText, UITipParent.parent);
                item = go.GetComponent<WarUIAddText>();
                item.gObject = go;
                item.tForm = go.transform;
                warUIAddTextListPool.Add(item);
            }
            item.bActive = true;
            item.followUnit = followData;
            item.followTf = tf;
            item.life = LTime.time + life;
            item.offsetPos = pos;
            if (item.followUnit != null)
            {
                item.tForm.position = item.followUnit.BloodStartPos + item.offsetPos;
            }
            else
            {
                if (item.followTf != null)
                {
                    item.tForm.position = item.followTf.position + item.offsetPos;
                }
                else
                {
                    item.tForm.position = item.offsetPos;
                }
            }
            item.addText.text = str;
            item.gObject.SetActive(true);
            warUIAddTextListShow.Add(item);
        }

        /// <summary>
        /// The mask is created once, under the parent of the tip layer.
        /// </summary>
        public void OnBlackMask(bool show)
        {
            if (blackMaskObject == null)
            {
                blackMaskObject=clientViewAgent.CreateUIWithparentSimple(WarRes.WAR_UIMask, UITipParent.parent);
            }
            if (show)
            {
                // Raising the mask first and then the story skip object keeps the skip button
                // drawn above the mask.
                blackMaskObject.transform.SetAsLastSibling();
                storySkipObj.transform.SetAsLastSibling();
                blackMaskObject.SetActive(true);
            }
            else
            {
                blackMaskObject.SetActive(false);
            }
        }

        /// <summary>
        /// Routes the skip to the story or tutorial manager by display model; in any other model it
        /// does nothing.
        /// </summary>
        public void OnSkipStory()
        {
            if (room.displayModel == WarDisplayModel.Story)
            {
                room.storyManager.OnSkip();
            }
            else if (room.displayModel == WarDisplayModel.Tutorial)
            {
                room.levelGuideManager.OnSkip();
            }
        }

        public GameObject[] UIButtonList;

        /// <summary>
        /// UIButtonList uses fixed slots: 3 is the attack button, 4 plus indexOf the skill buttons,
        /// 6 to 9 the tower slots, and 10 the move joystick. None does nothing, and All toggles
        /// every entry.
        /// </summary>
        public void OnShowHideButton(LGUIType lgUIType, int indexOf, bool showUI)
        {
            if (lgUIType == LGUIType.None)
            {
                return;
            }
            switch (lgUIType)
            {
                case LGUIType.All:
                    for (int i = 0; i < UIButtonList.Length; i++)
                    {
                        UIButtonList[i].SetActive(showUI);
                    }
                    break;
                case LGUIType.MoveJoy:
                    UIButtonList[10].SetActive(showUI);
                    break;
                case LGUIType.AttackButton:
                    UIButtonList[3].SetActive(showUI);
                    break;
                case LGUIType.SkillButton:
                    UIButtonList[indexOf + 4].SetActive(showUI);
                    break;
                case LGUIType.TowerButton:
                    // indexOf is a tower unit id here, not a slot. Each slot holding that id is
                    // toggled, and the guide records the last match as the next tower slot.
                    for (int i = 0; i < 4; i++)
                    {
                        if (mTowerList[i].towerUnitId == indexOf)
                        {
                            UIButtonList[i + 6].SetActive(showUI);
                            room.levelGuideManager.nextTowerIndexOf = i;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        [HideInInspector]
        public Transform textTipParent;
        public RectTransform TextTipRtf;
        public GameObject[] TextTipArow;
        public Text TextTipText;
        public RectTransform arrowTipRtf;
        public Image arrowIcon;

        /// <summary>
        /// Places the hint box at a guided button and offsets it toward the given side. Up adds y
        /// and shows arrow 2, Down subtracts y with arrow 0, Left subtracts x with arrow 3, and
        /// Right adds x with arrow 1. For example, AttackButton with Up ends 235 above the button's
        /// centre.
        /// </summary>
        public void OnShowHideUITextTip(LGUIType lgUIType, int indexOf, LGDirectionType directionType, string textTip)
        {
            if (textTipParent == null)
            {
                textTipParent = TextTipRtf.parent;
            }
            // None is treated as All, which puts the box at (0,465) under the common parent.
            if (lgUIType == LGUIType.None)
            {
                lgUIType = LGUIType.All;
            }
            TextTipText.text = textTip;
            for (int i = 0; i < 4; i++)
            {
                TextTipArow[i].SetActive(false);
            }
            float xOffset = 0;
            float yOffset = 0;
            switch (lgUIType)
            {
                case LGUIType.All:
                    TextTipRtf.SetParent(textTipParent);
                    TextTipRtf.localPosition = new Vector3(0, 465);
                    break;
                case LGUIType.MoveJoy:
                    // Parenting to the target and zeroing the local position puts the box on the
                    // target's centre. SetParent then keeps that world position while moving the
                    // box back under the shared parent.
                    TextTipRtf.SetParent(UIButtonList[10].transform.GetChild(0));
                    TextTipRtf.localPosition = Vector3.zero;
                    TextTipRtf.SetParent(textTipParent);
                    yOffset = 310;
                    xOffset = 400;
                    break;
                case LGUIType.AttackButton:
                    TextTipRtf.SetParent(UIButtonList[3].transform);
                    TextTipRtf.localPosition = Vector3.zero;
                    TextTipRtf.SetParent(textTipParent);
                    yOffset = 235;
                    xOffset = 320;
                    break;
                case LGUIType.SkillButton:
                    TextTipRtf.SetParent(UIButtonList[indexOf + 4].transform);
                    TextTipRtf.localPosition = Vector3.zero;
                    TextTipRtf.SetParent(textTipParent);
                    yOffset = 235;
                    xOffset = 320;
                    break;
                case LGUIType.TowerButton:
                    // The slot whose tower matches the unit id is used, the last match if several,
                    // and slot 0 if none.
                    int towerIndexOf = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        if (mTowerList[i].towerUnitId == indexOf)
                        {
                            towerIndexOf = i;
                        }
                    }
                    // Unlike the other cases, the box stays parented to the tower button.
                    TextTipRtf.SetParent(UIButtonList[towerIndexOf + 6].transform);
                    TextTipRtf.localPosition = Vector3.zero;
                    yOffset = 200;
                    xOffset = 275;
                    break;
                default:
                    break;
            }
            switch (directionType)
            {
                case LGDirectionType.Up:
                    TextTipRtf.localPosition += new Vector3(0, yOffset);
                    TextTipArow[2].SetActive(true);
                    break;
                case LGDirectionType.Left:
                    TextTipRtf.localPosition -= new Vector3(xOffset, 0);
                    TextTipArow[3].SetActive(true);
                    break;
                case LGDirectionType.Down:
                    TextTipRtf.localPosition -= new Vector3(0, yOffset);
                    TextTipArow[0].SetActive(true);
                    break;
                case LGDirectionType.Right:
                    TextTipRtf.localPosition += new Vector3(xOffset, 0);
                    TextTipArow[1].SetActive(true);
                    break;
                default:
                    break;
            }
            TextTipRtf.gameObject.SetActive(true);
        }

        public void OnShowHideUITextTip()
        {
            TextTipRtf.gameObject.SetActive(false);
        }

        /// <summary>
        /// Shows the box with the up arrow under the shared parent, keeping its world position and
        /// skipping any placement.
        /// </summary>
        public void OnShowHideUITextTip(string textTip)
        {
            if (textTipParent == null)
            {
                textTipParent = TextTipRtf.parent;
            }

            TextTipText.text = textTip;
            for (int i = 0; i < 4; i++)
            {
                TextTipArow[i].SetActive(false);
            }

            TextTipArow[2].SetActive(true);			
            TextTipRtf.SetParent(textTipParent);
            TextTipRtf.gameObject.SetActive(true);
        }

        /// <summary>
        /// Swaps the arrow sprite at native size and moves the arrow under the shared parent,
        /// keeping its world position.
        /// </summary>
        public void OnSetArrowTipIcon(string path)
        {
            if (textTipParent == null)
            {
                textTipParent = TextTipRtf.parent;
            }
            arrowTipRtf.gameObject.SetActive(true);
            arrowIcon.sprite=Game.asset.GetSprire(path);
            arrowIcon.SetNativeSize();
            arrowTipRtf.SetParent(textTipParent);
        }

        /// <summary>
        /// Same placement scheme as the hint box with smaller offsets. The icon is rotated to point
        /// along the direction: 0 for Up, 90 for Left, 180 for Down and -90 for Right.
        /// </summary>
        public void OnShowHideUITipIcon(LGUIType lgUIType, int indexOf, LGDirectionType directionType)
        {
            if (textTipParent == null)
            {
                textTipParent = TextTipRtf.parent;
            }
            if (lgUIType == LGUIType.None)
            {
                lgUIType = LGUIType.All;
            }

            float xOffset = 0;
            float yOffset = 0;
            switch (lgUIType)
            {
                // All only zeroes the position under the arrow's current parent.
                case LGUIType.All:
                    arrowTipRtf.localPosition = Vector3.zero;
                    break;
                case LGUIType.MoveJoy:
                    arrowTipRtf.SetParent(UIButtonList[10].transform.GetChild(0));
                    arrowTipRtf.localPosition = Vector3.zero;
                    arrowTipRtf.SetParent(textTipParent);
                    yOffset = 250;
                    xOffset = 250;
                    break;
                case LGUIType.AttackButton:
                    arrowTipRtf.SetParent(UIButtonList[3].transform);
                    arrowTipRtf.localPosition = Vector3.zero;
                    arrowTipRtf.SetParent(textTipParent);
                    yOffset = 200;
                    xOffset = 200;
                    break;
                case LGUIType.SkillButton:
                    arrowTipRtf.SetParent(UIButtonList[indexOf + 4].transform);
                    arrowTipRtf.localPosition = Vector3.zero;
                    arrowTipRtf.SetParent(textTipParent);
                    yOffset = 150;
                    xOffset = 150;
                    break;
                case LGUIType.TowerButton:
                    int towerIndexOf = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        if (mTowerList[i].towerUnitId == indexOf)
                        {
                            towerIndexOf = i;
                        }
                    }
                    arrowTipRtf.SetParent(UIButtonList[towerIndexOf + 6].transform);
                    arrowTipRtf.localPosition = Vector3.zero;
                    yOffset = 150;
                    xOffset = 150;
                    break;
                default:
                    break;
            }
            switch (directionType)
            {
                case LGDirectionType.Up:
                    arrowTipRtf.localPosition += new Vector3(0, yOffset);
                    arrowIcon.rectTransform.localEulerAngles = new Vector3(0, 0, 0);
                    break;
                case LGDirectionType.Left:
                    arrowTipRtf.localPosition -= new Vector3(xOffset, 0);
                    arrowIcon.rectTransform.localEulerAngles = new Vector3(0, 0, 90);
                    break;
                case LGDirectionType.Down:
                    arrowTipRtf.localPosition -= new Vector3(0, yOffset);
                    arrowIcon.rectTransform.localEulerAngles = new Vector3(0, 0, 180);
                    break;
                case LGDirectionType.Right:
                    arrowTipRtf.localPosition += new Vector3(xOffset, 0);
                    arrowIcon.rectTransform.localEulerAngles = new Vector3(0, 0, -90);
                    break;
                default:
                    break;
            }
            arrowTipRtf.gameObject.SetActive(true);
        }

        /// <summary>
        /// Auto mode hides the joystick and skill area; turning it off shows them again.
        /// </summary>
        public void SetPvpLadderAuto(Toggle tg)
        {
            isPVPLadderAuto = tg.isOn;
            leftJoyObject.SetActive(!isPVPLadderAuto);
            rightSkillObject.SetActive(!isPVPLadderAuto);
        }

        public GameObject pvpAutoObject;
        public GameObject leftJoyObject;
        public GameObject rightSkillObject;
        TestSkill testSkill;

        /// <summary>
        /// Reapplies the stored auto flag. Update calls it once for ladder stages after the skill
        /// icons are set up.
        /// </summary>
        public void SetAuto()
        {
            leftJoyObject.SetActive(!isPVPLadderAuto);
            rightSkillObject.SetActive(!isPVPLadderAuto);
        }
        [HideInInspector]
        public bool noSkillCD = false;
        /// <summary>
        /// Per-frame HUD update, skipped while the room is missing, not running, paused, or before
        /// Init. Display modes other than Game only age floating texts and clear bars and damage
        /// numbers before returning. The rest runs in Game mode.
        /// </summary>
        void Update()
        {
            if (room == null || room.IsGameing == false || isInited == false || room.gameIsPause)
            {
                return;
            }
            // Skill icons are set up once, on the first frame the hero agent exists. Until then
            // the block retries every frame.
            if (bInitSkillIcon == false)
            {
                if (clientSceneView != null)
                {
                    if (HerounitAgent == null)
                    {
                        HerounitAgent = room.clientOperationUnit.GetUnitAgent();
                    }
                    if (HerounitAgent != null)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            SkillInfoConfig info = null;
                            // Hero skills at indexes 1 and 2 feed panels 0 and 1. A missing or
                            // passive skill hides its panel, and a panel is only shown in Game
                            // display mode.
                            SkillController controller = HerounitAgent.unitData.GetSkillByIndex(i + 1);
                            if (controller != null)
                            {
                                info = controller.skillInfoConfig;
                                if (info.activation == Activation.Passive)
                                {
                                    info = null;
                                }
                            }

                            if (info != null)
                            {
                                mPlayerSkillUI[i].OnInitItem(controller.skillConfig.icon, controller.skillLevelConfig.cd, controller.skillLevelConfig.energyCost, controller,
                                    controller.skillLevelConfig.maxCharge, controller.skillLevelConfig.bulletCD, controller.skillLevelConfig.bulletMax, HerounitAgent.uid);
                                if (!mPlayerSkillUI[i]._Gobject.activeSelf && room.displayModel == WarDisplayModel.Game)
                                {
                                    mPlayerSkillUI[i]._Gobject.SetActive(true);
                                }
                            }
                            else
                            {
                                if (mPlayerSkillUI[i]._Gobject.activeSelf)
                                {
                                    mPlayerSkillUI[i]._Gobject.SetActive(false);
                                }
                            }
                        }
                        bInitSkillIcon = true;
                        if (room.stageType == StageType.PVPLadder)
                        {
                            SetAuto();
                        }
                    }
                }
            }

            // Ladder skip countdown started by OnShowSkipTip; when it runs out the panel hides and
            // the player's unit is started.
            if (room.stageType == StageType.PVPLadder)
            {
                if (skipPVPLadderTime > 0)
                {
                    skipPVPLadderTime -= LTime.deltaTime;
                    if (skipPVPLadderTime <= 0)
                    {
                        skipPVPLadder.SetActive(false);
                        room.clientOperationUnit.IsStart = true;
                    }
                }
            }

            if (warUIAddTextListShow.Count > 0)
            {
                for (int i = warUIAddTextListShow.Count - 1; i >= 0; i--)
                {
                    WarUIAddText item = warUIAddTextListShow[i];
                    // A text past its deadline is hidden and returned to the pool. The others are
                    // re-projected from their anchor to centred canvas coordinates, as in
                    // InitDieEffect.
                    if (item.life < LTime.time)
                    {
                        item.OnHide();
                        warUIAddTextListShow.Remove(item);
                    }
                    else
                    {
                        Vector3 pos = item.transform.position;
                        if (item.followUnit != null)
                        {
                            pos = item.followUnit.BloodStartPos + item.offsetPos;
                        }
                        else if (item.followTf != null)
                        {
                            pos = item.followTf.position + item.offsetPos;
                        }
                        else
                        {
                            pos = item.offsetPos;
                        }
                        Vector2 screenPos = Camera.main.WorldToScreenPoint(pos);
                        screenPos = new Vector2(screenPos.x - Screen.width / 2f, screenPos.y - Screen.height / 2f);
                        item.tForm.localPosition = screenPos;
                    }
                }
            }

            if (room.displayModel != WarDisplayModel.Game)
            {
                if (room.stageType != StageType.PVPLadder)
                {
                    // Outside Game mode the aim marker is parked at x 100000, far off screen.
                    // Every health bar and active damage number is released, and the frame ends.
                    com.daldaro.UIUtil.SetPosition(mCanvas, new Vector3(100000, 0), aimTip as RectTransform);
                }
                if (UIBloodDic.Count > 0)
                {
                    List<int> keys = new List<int>(UIBloodDic.Keys);
                    for (int i = 0; i < keys.Count; i++)
                    {
                        UIBloodDic[keys[i]].bAction = false;
                        UIBloodDic[keys[i]].hpTransform.gameObject.SetActive(false);
                        UIBloodDic.Remove(keys[i]);
                    }
                }
                if (UIBloodDameShow.Count > 0)
                {
                    for (int i = UIBloodDameShow.Count - 1; i >= 0; i--)
                    {
                        BloodDame item = UIBloodDameShow[i];
                        if (item._Action)
                        {
                            item.Hide();
                            UIBloodDameShow.RemoveAt(i);
                        }
                    }
                }
                return;
            }
            else if (warUIAddTextListShow.Count > 0)
            {
                // In Game mode every floating text is hidden and dropped, so these texts stay on
                // screen only while the display model is not Game.
                for (int i = warUIAddTextListShow.Count - 1; i >= 0; i--)
                {
                    WarUIAddText item = warUIAddTextListShow[i];
                    item.OnHide();
                    warUIAddTextListShow.Remove(item);
                }
            }

            // Energy is shown truncated, so 12.9 reads "12".
            mRecoverEngeryCount.text = ((int)room.clientOperationUnit.Energy).ToString();
            if (room.stageType == StageType.PVEActivity)
            {
                float timeLeft = room.gameTimeleft;
                // Under one second the time shows two decimals, and otherwise none, so 0.5 reads
                // "0.50" and 12.7 reads "13". Below 10 seconds the activity time is wrapped in
                // red.
                string showstr = timeLeft.ToString(room.gameTimeleft < 1 ? "f2" : "f0");
                if (room.gameTimeleft < 10)
                {
                    activityTimeLeft.text = "<color=red>" + showstr + "</color>";
                }
                else
                {
                    activityTimeLeft.text = showstr;
                }
                activityTimeCircle.fillAmount = room.gameTimeLeftPer;
                activityKillCount.text = activityKillNum + "/" + room.monsterAllCount;
            }
            else
            {
                mTimeText.text = (room.gameTimeleft).ToString(room.gameTimeleft < 1 ? "f2" : "f0");
            }

            if (bossShowTime >= 0)
            {
                bossShowTime += LTime.deltaTime;
                if (bossShowTime > 1.5f)
                {
                    bossShowTime = -1;
                    bossCommingTip.SetActive(false);
                }
            }

            // Walks the scene's units once to place health bars, pick the aim target and update
            // the crystal bar. Bars of units missing from this pass are released afterwards.
            List<UnitData> list = sceneData.GetUnitList(false, false);
                
            int count = list.Count;
            List<int> shownUids = new List<int>();
            // The aim starts off screen with a large minimum distance, so the marker stays hidden
            // unless an enemy is in range.
            Vector3 AttackAim = new Vector3(100000, 0);
            float MinDistance = 100000;
            if (room.stageType != StageType.PVPLadder)
            {
                com.daldaro.UIUtil.SetPosition(mCanvas, AttackAim, aimTip as RectTransform);
            }
            for (int i = 0; i < count; i++)
            {
                //列出全部单位
                UnitData item = list[i];
                Vector3 pos = item.BloodStartPos;
                if (item.clientIsEnemy)
                {
                    if (HerounitAgent == null)
                    {
                        HerounitAgent = room.clientOperationUnit.GetUnitAgent();
                    }
                    // If an enemy is listed while the hero agent is missing or inactive, the whole
                    // rest of this frame's Update is skipped.
                    if(HerounitAgent==null||(!HerounitAgent.isActiveAndEnabled))
                    {
                        return;
                    }
                    // Distance ignores height by zeroing both y values. The nearest enemy within
                    // the hero's attack range wins, and ties go to the later unit.
                    float tempDis = Vector3.Distance(VectorUtil.SetY(item.AnchorAttackbyPos, 0), VectorUtil.SetY(HerounitAgent.position, 0));
                    if (tempDis <= HerounitAgent.unitData.unitLevelConfig.propDict[(int)PropEnum.AttackRange].val )
                    {
                        if (tempDis <= MinDistance)
                        {
                            AttackAim = item.AnchorAttackbyPos;
                            MinDistance = tempDis;
                        }
                    }
                    if (room.stageType != StageType.PVPLadder)
                    {
                        com.daldaro.UIUtil.SetPosition(mCanvas, AttackAim, aimTip as RectTransform);
                    }
                }
                // Units with legion 0 get no health bar; neutral buildings only reach
                // OnShowNeutrality when they have no tip yet.
                if (item.legionId == 0)
                {
                    if (item.unitType == UnitType.Build)
                    {
                        
                        var neutralityTip = NeutralityTipUI.Find(c => c.unitData.uid == item.uid);
                        if (neutralityTip == null)
                        {
                            OnShowNeutrality(item);
                        }
                    }
                    continue;
                }
                // Hidden units release their bar and are left out of shownUids.
                if (item.IsHideBlood)
                {
                    HideBlood(item);
                    continue;
                }
                BloodHpBar hpBar;
                if (!UIBloodDic.ContainsKey(item.uid))
                {
                    UIBloodDic.Add(item.uid, InitBloodHpBar(item));
                }
                hpBar = UIBloodDic[item.uid];
                com.daldaro.UIUtil.SetPosition(mCanvas ,pos, hpBar.hpTransform as RectTransform);
                
                // Non-clone heroes drive the slider with props, name and level and are moved last
                // among their siblings, so they draw above other bars. Below 10% HP the player's
                // own hero also shows the low-HP warning.
                if (item.unitType == UnitType.Hero && !item.isCloneUnit)
                {
                    
                    hpBar.uIBloodSlider.ChangeVal(item.prop, item.name, item.unitLevel);
                    (hpBar.hpTransform as RectTransform).SetAsLastSibling();

                    if (item.isClientOwnObject)
                    {
                        if (item.prop.HpRate < 0.1f)
                        {
                            if (!lowerHpTip.activeSelf)
                            {
                                lowerHpTip.SetActive(true);
                            }
                        }
                        else if (lowerHpTip.activeSelf)
                        {
                            lowerHpTip.SetActive(false);
                        }
                    }
                }
                else
                {
                    // Other bars fill by Hp over HpMax. The main base also feeds the crystal bar
                    // at the top.
                    hpBar.hpImage.fillAmount = 1f * item.prop.Hp / item.prop.HpMax;
                    if (item.buildType == UnitBuildType.Mainbase)
                    {
                        OnSetCristalHp((int)item.prop.Hp, (int)item.prop.HpMax);
                    }
                }
                shownUids.Add(item.uid);
            }
            // Each shown uid was added to UIBloodDic this frame, so equal counts mean the same
            // set. Otherwise every mapped uid not seen this frame returns its bar to the pool.
            if (UIBloodDic.Count > 0 && UIBloodDic.Count != shownUids.Count)
            {
                List<int> keys = new List<int>(UIBloodDic.Keys);
                for (int i = 0; i < keys.Count; i++)
                {
                    if (shownUids.Contains(keys[i]) == false)
                    {
                        UIBloodDic[keys[i]].bAction = false;
                        UIBloodDic[keys[i]].hpTransform.gameObject.SetActive(false);
                        UIBloodDic.Remove(keys[i]);
                    }
                }
            }
            int UIBloodDameCount = UIBloodDameShow.Count;
            if (UIBloodDameCount > 0)
            {
                for (int i = UIBloodDameCount - 1; i >= 0; i--)
                {
                    BloodDame item = UIBloodDameShow[i];
                    if (item._Action)
                    {
                        // Re-projects each number every frame with its random offset, so numbers
                        // stay on their target when the camera changes. A number is released once
                        // its first image has faded below alpha 0.01.
                        com.daldaro.UIUtil.SetPosition(mCanvas , item._TargetPos, item._BloodDame as RectTransform, item.randomPos, -60);
                        //新的镜头也能看到伤害数字
                        if (item.bloodNum.ListImage[0].color.a < 0.01f)
                        {
                            item.Hide();
                            UIBloodDameShow.RemoveAt(i);
                        }
                    }
                }
            }

            // Shows whole seconds, truncated, so 4.7 reads "4".
            if (readyTime > 0)
            {
                readyTime -= Time.deltaTime;
                mSkipTimeText.text = ((int)readyTime).ToString();
            }
            // The minimap receives the routes once per wave. Every renderer then advances its
            // route's shared tint by 0.5/(n+1), where n is the route's renderer count, and wraps
            // to 0 at 0.5. With n = 3 the step is 0.125: alphas 0.125, 0.25, 0.375 in the first
            // frame, then 0, 0.125, 0.25 in the next.
            if (meshRendererDic.Count > 0)
            {
                if (!bShowMiniMap)
                {
                    mUIMiniMap.OnShowFlash(configPath, true);
                    bShowMiniMap = true;
                }
                for (int i = 0; i < meshRendererDic.Count; i++)
                {
                    List<MeshRenderer> meshRenderers = meshRendererDic[i];
                    for (int j = 0; j < meshRenderers.Count; j++)
                    {
                        // During spawning, while a route's tint sits at 0, the renderer at its
                        // spawn index is hidden instead of tinted and the index advances. The tint
                        // stays 0, so several renderers can go in one pass. When the index reaches
                        // the renderer count, every route's arrows close.
                        if (bSpawn && SpawnIndex[i] == j && AddColorIndex[i] == 0)
                        {
                            SpawnIndex[i]++;
                            meshRenderers[j].enabled = false;
                            if (SpawnIndex[i] >= meshRenderers.Count)
                            {
                                ClosePathShow();
                            }
                        }
                        else
                        {
                            AddColorIndex[i] += 0.5f / (meshRenderers.Count + 1);
                            if (AddColorIndex[i] >= 0.5f)
                            {
                                AddColorIndex[i] = 0;
                            }
                            meshRenderers[j].material.SetColor("_TintColor", new Color(ShowColor.r, ShowColor.g, ShowColor.b, AddColorIndex[i]));
                        }
                    }
                }
            }
            // Die effects fly forward at 6 units per second toward the cached end position. Within
            // 0.5 of it, the callback runs with its stored arguments and the item returns to the
            // pool.
            if (DieEffectShow.Count > 0)
            {
                for (int i = DieEffectShow.Count - 1; i >= 0; i--)
                {
                    BloodHpBar item = DieEffectShow[i];
                    if (item.bAction)
                    {
                        if (Vector3.Distance(EndPos, item.tForm.position) <= 0.5f)
                        {
                            item.callback((item.callbackArg));
                            item.tForm.gameObject.SetActive(false);
                            item.bAction = false;
                            DieEffectShow.RemoveAt(i);
                        }
                        else
                        {
                            item.tForm.Translate(Vector3.forward * 6 * Time.deltaTime);
                        }
                    }
                }
            }
            
            
            // The unit menu is updated here, so it only runs on frames that pass the early exits
            // above.
            WarUnitMenu.GetInst().Update();
            // F6 opens a test skill panel the first time it is pressed; later presses do nothing
            // because the panel is kept.
            if (Input.GetKeyUp(KeyCode.F6))
            {
                if (testSkill == null)
                {
                    GameObject go = clientViewAgent.CreateUIWithparentSimple(WarRes.WAR_UIBloodHp + "TestSkill", UITipParent.parent);
                    go.SetActive(true);
                    testSkill = go.GetComponent<TestSkill>();
                    testSkill.Init();
                }
            }
        }
    }
}
