/*
 * Holds everything a battle needs before it starts: the stage, the legions grouped by camp, main
 * bases, initial units and the own tower slots. A legion is found by scanning every group's
 * legionList in order and taking the first legion whose id matches, or null when none does.
 * ownLegion and GetLegionUnit both go through that lookup.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    /// <summary>
    /// 进入战斗的全部数据: War.EnterPVE 和各个 Enter 都转成它, WarRoom 由它创建
    /// </summary>
    public class WarEnterData
    {
        public bool isFirstTutorial;
        public WarVSMode vs;
        public int stageId;
        public StageType stageType;
        public int stageLevel;
        public int ownRoleId;
        public ActivityType activityType;
        public float monsterLiveTime;
        public int monsterAllCount;
        public int ownLegionId;
        /// <summary>关卡(怪物)的军团</summary>
        public int hostLegionId;
        /// <summary>天梯对手的军团</summary>
        public int otherLegionId;
        /// <summary>按阵营分组的军团, 同组的军团是友军</summary>
        public List<WarEnterGroupData> groupList = new List<WarEnterGroupData>();
        public List<WarEnterMainbaseData> mainbaseList = new List<WarEnterMainbaseData>();
        public List<WarEnterUnitData> initUnitList = new List<WarEnterUnitData>();
        public List<WarEnterUnitData> initOhterUnitList = new List<WarEnterUnitData>();
        /// <summary>自己军团的塔, 按塔按钮的槽位排列</summary>
        public List<WarEnterUnitData> ownTowerList = new List<WarEnterUnitData>();

        /// <summary>死亡特效的档次, 即 UnitConfig.deathEffect 的下标</summary>
        public int deathGrading
        {
            // Reuses stageLevel directly; no separate grading value is stored.
            get { return stageLevel; }
        }

        public WarEnterLegionData ownLegion
        {
            get { return GetLegion(ownLegionId); }
        }

        public WarEnterLegionData GetLegion(int legionId)
        {
            foreach (WarEnterGroupData group in groupList)
            {
                // Find returns the first match in this group, so a legion id that appears in two
                // groups resolves to the earlier group.
                WarEnterLegionData legion = group.legionList.Find(m => m.legionId == legionId);
                if (legion != null)
                {
                    return legion;
                }
            }
            return null;
        }

        /// <summary>军团 id 的第 idx 个塔</summary>
        public WarEnterUnitData GetLegionUnit(int id, int idx)
        {
            // id must belong to a legion in groupList, and idx must be within 0..towerList.Count-1
            // of that legion.
            return GetLegion(id).GetUnit(idx);
        }
    }
}
