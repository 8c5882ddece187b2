/*
 * Draws a mini map: each frame it places a pooled icon for every live unit at a position scaled
 * from the floor mesh's world size to the map image's size, and it shows flash markers and
 * animated path dots on request. Init measures the floor and the map image, and it must succeed
 * before positions mean anything, so Update keeps calling it until a floor is found. InitMapItem
 * supplies every item: it reuses an idle pooled item of the same kind (icon, flash or path) before
 * creating a new one, and every created item stays in the pool. Start also wires the voice-chat
 * buttons, which are hidden outside networked rooms.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Games.Wars;
using com.daldaro;
using Games;
using UnityEngine.EventSystems;
namespace Games
{
    public class UIMiniMap : AbstractRoomMonoBehaviour
    {
        List<UnitAgent> unitList = new List<UnitAgent>();
        public Image mMapBg;

        Hashtable mUnitIconRT = new Hashtable();
        /// <summary>
        /// Maps a unit uid to the icon currently shown for it. An entry is removed once its unit
        /// stops appearing in the live list, but the item itself stays in PoolObject.
        /// </summary>
        Dictionary<int, MapItem> mapItemDic = new Dictionary<int, MapItem>();
        List<MapItem> mFlashIconRT = new List<MapItem>();
        /// <summary>
        /// Holds every item InitMapItem has created. An item counts as free when it is not marked
        /// active or its object is disabled, and it is only reused for a request of the same flash
        /// and path kind.
        /// </summary>
        List<MapItem> PoolObject = new List<MapItem>();
        /// <summary>
        /// Maps a route id to the LTime.time of its last flash, so OnShowFlash can drop repeats of
        /// one route within 3 seconds.
        /// </summary>
        Dictionary<int, float> haveFlashDic = new Dictionary<int, float>();
        /// <summary>
        /// Holds the path dots of each path, keyed 0..n-1 by OnShowFlash. Update walks them by
        /// index, so the keys must stay consecutive from 0. pathFlash, pathHide and pathFlashTime
        /// hold one entry per dot in the same order.
        /// </summary>
        Dictionary<int, List<MapItem>> pathList = new Dictionary<int, List<MapItem>>();
        Dictionary<int, List<int>> pathFlash = new Dictionary<int, List<int>>();
        Dictionary<int, List<bool>> pathHide = new Dictionary<int, List<bool>>();
        Dictionary<int, List<float>> pathFlashTime = new Dictionary<int, List<float>>();

        private Transform mParent;
        /// <summary>
        /// The map image's size in UI units after any zoom from Map_Floor; together with the
        /// floor's real size it gives the world-to-map scale.
        /// </summary>
        private Vector2 miniMapSize;
        public GameObject floor;
        /// <summary>
        /// The floor's world position already converted to map units; it is subtracted from every
        /// scaled unit position.
        /// </summary>
        private Vector2 floorOffset;
        private float floorRealWidth;
        private float floorRealHeight;

        private GameObject micophone_close;
        private GameObject micophone_open;
        private GameObject audio_open;
        private GameObject audio_close;
        /// <summary>
        /// Each chat pair shows the button that switches to the other state: when the speaker is
        /// enabled the close button is visible, otherwise the open one.
        /// </summary>
        void Start()
        {
            Init();
            micophone_close = transform.Find("audio/micophone_close").gameObject;
            micophone_open = transform.Find("audio/micophone_open").gameObject;
            audio_open = transform.Find("audio/audio_open").gameObject;
            audio_close = transform.Find("audio/audio_close").gameObject;
            micophone_open.SetActive(false);
            micophone_close.SetActive(true);
            micophone_open.GetComponent<Button>().onClick.AddListener(Micoro_Open_OnClick);
            micophone_close.GetComponent<Button>().onClick.AddListener(Micoro_Close_OnClick);
            audio_open.GetComponent<Button>().onClick.AddListener(Audio_open_OnClick);
            audio_close.GetComponent<Button>().onClick.AddListener(Audio_close_OnClick);
            micophone_open.SetActive(!Game.chat.enableSpeeker);
            micophone_close.SetActive(Game.chat.enableSpeeker);
            audio_open.SetActive(!Game.chat.enableRadio);
            audio_close.SetActive(Game.chat.enableRadio);
            // Voice chat controls are only offered in networked rooms.
            if(!WarUI.Instance.room.isNetModel)
            {
                micophone_open.SetActive(false);
                micophone_close.SetActive(false);
                audio_open.SetActive(false);
                audio_close.SetActive(false);
            }
        }

        /// <summary>
        /// Each click handler swaps which button of its pair is visible before calling the chat
        /// service, so the shown button offers the opposite action.
        /// </summary>
        void Micoro_Open_OnClick()
        {
            micophone_open.SetActive(false);
            micophone_close.SetActive(true);
            Game.chat.OpenLineMicrophone();
        }
        void Micoro_Close_OnClick()
        {
            micophone_open.SetActive(true);
            micophone_close.SetActive(false);
            Game.chat.StopMicrophone();
        }
        void Audio_open_OnClick()
        {
            audio_open.SetActive(false);
            audio_close.SetActive(true);
            Game.chat.OpenVoice();
        }
        void Audio_close_OnClick()
        {
            audio_open.SetActive(true);
            audio_close.SetActive(false);
            Game.chat.CloseVoice();
        }
        /// <summary>
        /// Gets the floor's world width and depth as mesh bounds times local scale, loads the map
        /// image named after the stage's scene, and applies the floor's optional rotation (in 45
        /// degree steps) and zoom. If no floor is found, the sizes stay zero and Update calls Init
        /// again on a later frame.
        /// </summary>
        private void Init()
        {
            if (floor == null)
            {
                floor = GameObject.Find("Map_Floor");
            }
            if (floor != null)
            {
                // 获取Floor地板的实际宽高
                floorRealWidth = floor.GetComponent<MeshFilter>().mesh.bounds.size.x * floor.transform.localScale.x;
                floorRealHeight = floor.GetComponent<MeshFilter>().mesh.bounds.size.z * floor.transform.localScale.z;
                mMapBg.sprite = Game.asset.GetSprire("ImageSprites/MiniMap/" + room.stageConfig.sceneName);
                mMapBg.SetNativeSize();
                Map_Floor mapScript = floor.GetComponent<Map_Floor>();
                if (mapScript != null)
                {
                    mMapBg.rectTransform.localEulerAngles = new Vector3(0, 0, 45 * mapScript.MinMapRotationZ);
                    mMapBg.rectTransform.sizeDelta = mapScript.MinMapZoom;
                }
                // This is read only after the zoom is applied, so scaling uses the size actually
                // shown.
                miniMapSize = mMapBg.rectTransform.sizeDelta;
                // 获取Floor地板父类的坐标偏移数值
                floorOffset = new Vector2(miniMapSize.x / floorRealWidth * floor.transform.position.x, miniMapSize.y / floorRealHeight * floor.transform.position.z);
            }
        }
        private void Update()
        {
            if (!room.IsGameing) return;
            // Positions cannot be scaled until a floor exists, so nothing is drawn on that frame.
            if (floor == null)
            {
                Init();
                return;
            }
            // Rebuilt every frame: each uid that gets drawn below is recorded in liveUids, and
            // icons for uids that were not recorded are retired afterwards.
            List<UnitData> unitList = sceneData.GetUnitList(false, true);
            int count = unitList.Count;

            List<int> liveUids = new List<int>();  //  这个列表是存储目前存在的单位

            for (int i = 0; i < count; i++)
            {
                UnitData unitData = unitList[i];
                // 不存在移除
                if (!unitData.isLive || unitData.unitType == UnitType.Halo)
                {
                    // Dead units and halo units get no icon. Their uid is not added to liveUids,
                    // so an icon they already have is hidden below.
                    continue;
                }
                else
                {
                    MapItem newItem;
                    if (!mapItemDic.ContainsKey(unitData.uid))
                    {
                        // A new uid takes an idle icon from the pool or creates one, using the
                        // unit's mini icon sprite.
                        newItem = InitMapItem(unitData.avatarConfig.MiniIcon);
                        mapItemDic.Add(unitData.uid, newItem);
                        if (unitData.unitType == UnitType.Build)
                        {
                            // Buildings are moved to the first sibling so they render beneath the
                            // other icons on the map.
                            newItem.mTf.SetAsFirstSibling();
                        }
                    }
                    MapItem mapItem = mapItemDic[unitData.uid];
                    // Reactivates an icon that was turned off while its uid was still in
                    // mapItemDic.
                    if (mapItem.mGo.activeSelf == false || mapItem.bActive == false)
                    {
                        mapItem.mGo.SetActive(true);
                        mapItem.bActive = true;
                    }
                    // The countdown label is shown only for units with a blood bag. It displays
                    // attackCD truncated to whole seconds and clamped at 0, e.g. 2.7 shows 2 and
                    // -0.3 shows 0.
                    if (unitData.unitAgent.unitBloodBag != null)
                    {
                        int attackCD = (int)unitData.attackCD;
                        if (attackCD < 0)
                            attackCD = 0;
                        mapItem.countDownText.text = attackCD.ToString();
                        if (!mapItem.countDownObject.activeSelf)
                            mapItem.countDownObject.SetActive(true);
                    }
                    else
                    {
                        if (mapItem.countDownObject.activeSelf)
                            mapItem.countDownObject.SetActive(false);
                    }
                    SetElementIconPosition(mapItem.mTf, VectorUtil.ToV2(unitData.position));
                    liveUids.Add(unitData.uid);
                }
            }

            if (mapItemDic.Count > 0)  // 一开始游戏物体是空的，主要是为了移除模型
            {
                // The keys are copied first because entries are removed inside the loop, and that
                // would break enumeration of the live Keys collection.
                List<int> shownUids = new List<int>(mapItemDic.Keys);  // 这个存储的地图当前里面存在的ID（单位的ID（UI坐标也存储在里面））
                for (int i = 0; i < shownUids.Count; i++)
                {
                    if (!liveUids.Contains(shownUids[i]))  // 如果UnitData单位不存在了
                    {
                        // The item is only hidden here; it stays in PoolObject for later reuse.
                        mapItemDic[shownUids[i]].HideItem();
                        mapItemDic.Remove(shownUids[i]);
                    }
                }
            }
            if (pathList.Count > 0)
            {
                // Each dot has its own counter, which advances by one every 0.05 seconds of
                // Time.time and wraps to 0 when it reaches the number of dots in its path.
                // FlashItem is passed whether the counter differs from the dot's index, together
                // with the dot's hide flag.
                for (int i = 0; i < pathList.Count; i++)
                {
                    for (int k = 0; k < pathList[i].Count; k++)
                    {
                        pathList[i][k].FlashItem(!(pathFlash[i][k] == k), pathHide[i][k]);
                        if (Time.time - pathFlashTime[i][k] > 0.05f)
                        {
                            pathFlash[i][k]++;
                            pathFlashTime[i][k] = Time.time;
                        }
                        if (pathFlash[i][k] >= pathList[i].Count)
                        {
                            pathFlash[i][k] = 0;
                            // After the path display is switched off, a dot is marked hidden only
                            // when its counter wraps, so dots disappear at the end of the current
                            // cycle rather than at once.
                            if (!bShowPath) pathHide[i][k] = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置单位在小地图中的位置
        /// </summary>
        /// <param name="elementIcon"></param>
        /// <param name="vec"></param>
        private void SetElementIconPosition(Transform elementIcon,Vector2 vec)
        {
            // 将相对地面位置转换成小地图位置，需要乘以两者的倍数
            float x = miniMapSize.x / floorRealWidth * vec.x - floorOffset.x;
            // Both axes follow one pattern: scale = map size / floor size, then the scaled floor
            // position is subtracted. For example, a 200-wide map over a 100-wide floor gives
            // scale 2, so a unit at x 30 on a floor at x 10 lands at 2*30 - 20 = 40.
            float y = miniMapSize.y / floorRealHeight * vec.y - floorOffset.y;
            // 起始坐标为 MapBg 的左下角
            elementIcon.localPosition = new Vector2(x, y);
        }
        /// <summary>
        /// For path items _IconName is a prefab path; for plain icons it is a sprite name, applied
        /// after the item is obtained; flash items ignore it. mParent is taken from the map image
        /// when first needed.
        /// </summary>
        MapItem InitMapItem(string _IconName, bool _Flash = false, bool _path = false)
        {
            if (mParent == null)
            {
                mParent = mMapBg.transform;
            }
            // An item is free when it is not marked active or its object is disabled, and its kind
            // flags must match, so a flash item is never handed out as an icon.
            MapItem item = PoolObject.Find(m => (!m.bActive || !m.mGo.activeSelf) && m.bFlash == _Flash && m.bPath == _path);
            // 没有闲置的，那么就创建。必须判断的，主要是防止其他element增加了
            if (item == null)
            {
                // 创建显示Minmap的Image类
                item = new MapItem();
                if (_path)
                {
                    item.mGo = clientViewAgent.CreateUIWithParent(_IconName, mParent);
                    item.mGo.GetComponent<Image>().SetNativeSize();
                }
                else    //  不是路线
                {
                    if (_Flash)
                    {
                        item.mGo = clientViewAgent.CreateUIWithParent(WarRes.WAR_MINIMAPFLASH, mParent);
                    }
                    else
                    {
                        item.mGo = clientViewAgent.CreateUIWithParent(WarRes.WAR_MINIMAPICON, mParent);
                        // Only plain icons cache their Image, which is why the sprite is set below
                        // only for that kind.
                        item.mIcon = item.mGo.GetComponent<Image>();
                    }
                }
                item.mTf = item.mGo.transform;
                Transform timeTf = item.mTf.Find("Text");
                if (timeTf != null)
                {
                    item.countDownObject = timeTf.gameObject;
                    item.countDownText = timeTf.GetComponent<Text>();
                }

                // Icons and flashes are counter-rotated against the map image's z rotation so they
                // stay upright on screen; path dots keep the map's rotation.
                if (!_path)
                {
                    // 保持角度与Floor的父类相反，平铺在UI上
                    item.mTf.localEulerAngles = new Vector3(0, 0, mParent.localEulerAngles.z * -1);
                }

                item.bFlash = _Flash;
                item.bPath = _path;
                PoolObject.Add(item);
            }

            // A pooled icon may still carry another unit's sprite, so the sprite is reassigned on
            // every request.
            if (!_Flash && !_path)
            {
                item.mIcon.sprite = Game.asset.GetSprire(_IconName);
                item.mIcon.SetNativeSize();
            }
            item.bActive = true;
            item.mGo.SetActive(true);
            return item;

        }

        /// <summary>
        /// A flash for a given route is shown at most once per 3 seconds of LTime.time. For
        /// example, a flash for route 5 at 10 s blocks repeats until the first call after 13 s,
        /// which removes the old entry and shows a new flash. Calls made without a route share id
        /// -1.
        /// </summary>
        public void OnShowFlash(Vector3 pos, int routeId = -1)
        {
            if (haveFlashDic.ContainsKey(routeId))
            {
                if (LTime.time - haveFlashDic[routeId] > 3)
                {
                    haveFlashDic.Remove(routeId);
                }
            }
            if (!haveFlashDic.ContainsKey(routeId))  // 是为了解决信息的重复，如果已经有这个ID了，那么就不用显示了
            {
                haveFlashDic.Add(routeId, LTime.time);
                MapItem item = InitMapItem(string.Empty, true);
                SetElementIconPosition(item.mTf, VectorUtil.ToV2(pos));
                // Moved to the last sibling so the flash draws above every unit icon.
                item.mTf.SetAsLastSibling();
            }
        }
        /// <summary>
        /// Lets the next flash of any route show immediately.
        /// </summary>
        public void clearFlashDic()
        {
            haveFlashDic.Clear();
        }
        /// <summary>
        /// Whether paths are currently requested; Update reads it to hide dots after their current
        /// cycle.
        /// </summary>
        bool bShowPath = false;
        public void OnShowFlash(Dictionary<int, List<Vector3>> path, bool Show = true)
        {
            // Dots are rebuilt only when display is turned on from off with at least one path.
            // Repeated Show=true calls leave the current dots untouched, and Show=false only
            // clears the flag.
            if (Show && bShowPath != Show && path.Count > 0)
            {
                // Dots still showing from the last paths are hidden, so the pool can reuse them.
                foreach (List<MapItem> dots in pathList.Values)
                {
                    dots.ForEach(m => m.HideItem());
                }
                pathList.Clear();
                pathFlash.Clear();
                pathHide.Clear();
                pathFlashTime.Clear();
                if (mParent == null)
                {
                    mParent = mMapBg.transform;
                }
                // path is read by index, so its keys must run 0..Count-1.
                for (int k = 0; k < path.Count; k++)
                {
                    List<Vector3> tempPosition = path[k];
                    List<MapItem> tempMapItem = new List<MapItem>();
                    List<int> tempFlash = new List<int>();
                    List<bool> tempHide = new List<bool>();
                    List<float> tempFlashTime = new List<float>();
                    for (int i = 0; i < tempPosition.Count; i++)
                    {
                        MapItem item = InitMapItem("PrefabUI/UI/Path", false, true);
                        SetElementIconPosition(item.mTf, VectorUtil.ToV2(tempPosition[i]));
                        tempMapItem.Add(item);
                        tempFlash.Add(0);
                        tempHide.Add(false);
                        // Every dot starts with counter 0, not hidden, and the current time as its
                        // last step.
                        tempFlashTime.Add(Time.time);
                    }
                    pathList.Add(k, tempMapItem);
                    pathFlash.Add(k, tempFlash);
                    pathHide.Add(k, tempHide);
                    pathFlashTime.Add(k, tempFlashTime);
                }
            }
            bShowPath = Show;
        }
    }
}
