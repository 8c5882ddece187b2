/*
 * Static entry point of a battle. Each Enter overload builds a WarEnterData with numbered legion
 * groups and main bases; the shared Enter then replaces any running room with a new WarRoom, loads
 * the stage scene, attaches a WarUnityDirve to drive it and starts the room. Exit tears down the
 * room, the war UI and the drive and returns to the main scene. The last enter data is kept so
 * Restart can replay it, and currentRoom is the one room in play.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Games.Wars
{
    /// <summary>
    /// 战斗的入口: 进入的数据都转成 WarEnterData, 建立 WarRoom, 由 WarUnityDirve 驱动
    /// </summary>
    public class War
    {
        public static string version = "1.0";
        public static bool isDebugModel;
        public static WarRoom currentRoom;

        /// <summary>调试开关</summary>
        public static bool heroInvincible;
        public static bool soliderInvincible;
        public static bool towerInvincible;
        public static bool heroAttack9999;
        public static bool showAttackTip;

        /// <summary>
        /// Kept after exit so Restart can reuse it.
        /// </summary>
        private static WarEnterData enterData;
        private static IWarDrive drive;

        /// <summary>pve: 自己的军团在第 1 组(军团 id 从 1 开始), 关卡的怪物军团在第 2 组</summary>
        public static void EnterPVE(WarEnterPVEData data)
        {
            WarEnterData enter = new WarEnterData();
            enter.isFirstTutorial = data.isFirstTutorial;
            enter.stageId = data.stageId;
            enter.stageType = data.stageType;
            enter.ownRoleId = data.ownRoleId;
            enter.monsterLiveTime = data.monsterLifeTime;
            enter.monsterAllCount = data.monsterAllCount;
            enter.activityType = data.activityType;
            enter.ownLegionId = 1;
            // Players take ids 1 to n, so the single monster legion added next gets n + 1: with
            // two player legions, the monsters are legion 3.
            enter.hostLegionId = data.legionList.Count + 1;
            AddGroup(enter, 1, data.legionList, LegionType.Player);
            // A blank legion stands for the stage's monsters; AddGroup gives it its id and main
            // base.
            AddGroup(enter, 2, new List<WarEnterPVELegionData> { new WarEnterPVELegionData() }, LegionType.Monster);
            Enter(enter);
        }

        /// <summary>天梯: 自己的军团在第 1 组, 对手的在第 2 组</summary>
        public static void Enter(WarEnterPVPLadderData data)
        {
            WarEnterData enter = new WarEnterData();
            enter.stageId = data.stageId;
            enter.stageType = data.stageType;
            enter.ownRoleId = data.ownRoleId;
            enter.ownLegionId = 1;
            // The first opponent legion id, one past the legions of the own group.
            enter.otherLegionId = data.legionList.Count + 1;
            AddGroup(enter, 1, data.legionList, LegionType.Player);
            AddGroup(enter, 2, data.ohterLegionList, LegionType.Player);
            Enter(enter);
        }

        /// <summary>进攻方的英雄带着塔 list, 对防守方的英雄</summary>
        public static void Enter(int gameId, RoleInfo attacker, WarEnterUnitData attackHero, WarEnterUnitData defenderHero, List<WarEnterUnitData> list)
        {
            WarEnterData enter = new WarEnterData();
            enter.stageId = gameId;
            enter.ownRoleId = attacker.roleId;
            enter.ownLegionId = 1;
            enter.otherLegionId = 2;
            WarEnterPVELegionData attack = new WarEnterPVELegionData();
            attack.roleInfo = attacker;
            attack.hero = attackHero;
            attack.towerList = list;
            WarEnterPVELegionData defend = new WarEnterPVELegionData();
            // The defender gets no roleInfo.
            defend.hero = defenderHero;
            AddGroup(enter, 1, new List<WarEnterPVELegionData> { attack }, LegionType.Player);
            AddGroup(enter, 2, new List<WarEnterPVELegionData> { defend }, LegionType.Player);
            Enter(enter);
        }

        /// <summary>
        /// 把军团加为第 groupId 组, 军团 id 接着已有的军团编号; 大本营放在关卡里同一军团的位置
        /// </summary>
        private static void AddGroup(WarEnterData enter, int groupId, List<WarEnterPVELegionData> legionList, LegionType legionType)
        {
            // The stage config is loaded again on every call.
            StageConfig stageConfig = WarRoom.LoadStageConfig(enter.stageId);
            WarEnterGroupData group = new WarEnterGroupData();
            group.groupId = groupId;
            // Ids continue after all legions of groups already added, so groups must be added in
            // order: group 1 with two legions takes ids 1 and 2, then group 2 starts at 3.
            int legionId = 1;
            foreach (WarEnterGroupData item in enter.groupList)
            {
                legionId += item.legionList.Count;
            }
            foreach (WarEnterPVELegionData pve in legionList)
            {
                WarEnterLegionData legion = new WarEnterLegionData();
                legion.legionId = legionId++;
                legion.legionType = legionType;
                legion.roleInfo = pve.roleInfo;
                legion.hero = pve.hero;
                legion.towerList = pve.towerList;
                group.legionList.Add(legion);
                // The own legion's tower list is copied up to the enter data.
                if (legion.legionId == enter.ownLegionId)
                {
                    enter.ownTowerList = legion.towerList;
                }
                // A legion with no main base in the stage config gets none.
                StageMainbaseConfig mainbase = stageConfig.mainbaseList.Find(m => m.legionId == legion.legionId);
                if (mainbase != null)
                {
                    WarEnterMainbaseData data = new WarEnterMainbaseData();
                    data.legionId = legion.legionId;
                    data.position = mainbase.position;
                    data.rotation = mainbase.rotation;
                    // A main base unit set on the legion, with unitId above 0, replaces the
                    // stage's unit and level together.
                    data.unit.unitId = pve.mianbaseUnit.unitId > 0 ? pve.mianbaseUnit.unitId : mainbase.unit.unitId;
                    data.unit.unitLevel = pve.mianbaseUnit.unitId > 0 ? pve.mianbaseUnit.unitLevel : mainbase.unit.unitLevel;
                    enter.mainbaseList.Add(data);
                }
            }
            enter.groupList.Add(group);
        }

        public static void Enter(WarEnterData data)
        {
            if (currentRoom != null)
            {
                // Any running room is torn down first, so only one room exists at a time.
                Exit();
            }
            // Stored before the room is built, so Restart replays exactly this data.
            enterData = data;
            currentRoom = new WarRoom(data);
            SceneManager.LoadScene(currentRoom.stageConfig.sceneName);
            WarUnityDirve dirve = new GameObject("WarUnityDirve").AddComponent<WarUnityDirve>();
            dirve.SetRoom(currentRoom);
            drive = dirve;
            currentRoom.Start();
        }

        public static void Exit()
        {
            Exit(true);
        }

        /// <summary>结束房间, 删除它的对象和驱动, 回到主场景</summary>
        public static void Exit(bool isDestroyLoadingWindow)
        {
            // Exiting with no room does nothing, so repeated calls are allowed.
            if (currentRoom == null)
            {
                return;
            }
            currentRoom.Exit();
            WarUI.CloseAndDestory();
            drive.DestoryDirve();
            drive = null;
            currentRoom = null;
            SceneManager.LoadScene(GameScene.Main);
        }

        /// <summary>用同样的数据重新进入</summary>
        public static void Restart()
        {
            // Enter exits the current room first, then builds a new room from the same data
            // object.
            Enter(enterData);
        }

        public static void GM_Win()
        {
            // Needs a current room; with none, this throws.
            currentRoom.GameOver(true);
        }

        public static void GM_Fail()
        {
            currentRoom.GameOver(false);
        }
    }
}
