using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 玩家操作的军团: 能量随时间增长到上限, 用能量造塔; 英雄是它操作的单位
    /// </summary>
    public class ClientOperationUnit : AbstractRoomObject
    {
        public int legionId;
        public float Energy;
        public float EnergyMax;
        /// <summary>可以操作了(天梯在开场提示之后)</summary>
        public bool IsStart;

        public void Init(int legionId)
        {
            this.legionId = legionId;
            Energy = room.stageConfig.energy;
            EnergyMax = room.stageConfig.energyMax;
            IsStart = room.stageConfig.waveList.Count > 0;
        }

        public void Update(float deltaTime)
        {
            if (IsStart)
            {
                Energy = Mathf.Min(EnergyMax, Energy + room.stageConfig.energyRecover * deltaTime);
            }
        }

        /// <summary>单位 uid 正在释放的技能从现在开始冷却(后摇结束时)</summary>
        public void OnSkillEnterCD(int uid)
        {
            SkillController skill = room.sceneData.GetUnit(uid).useSkill;
            skill.cdEndTime = room.LTime.time + skill.skillLevelConfig.cd;
        }

        public UnitData GetUnitData()
        {
            return room.sceneData.GetUnitList(false, false).Find(m => m.legionId == legionId && m.unitType == UnitType.Hero);
        }

        public UnitAgent GetUnitAgent()
        {
            return GetUnitData().unitAgent;
        }

        /// <summary>
        /// 在选中的空格子上造这个按钮槽位的塔, 花费它的 build_cost(活动和天梯不花费);
        /// 能量不够或没有空格子时不造
        /// </summary>
        public bool CreateTowerUnit(WarUIType type)
        {
            BuildCellAgent cell = room.clientSceneView.GetSelectBuildCell();
            if (cell == null || cell.buildCellData.unit != null)
            {
                return false;
            }
            WarEnterUnitData tower = room.enterData.ownTowerList[(int)type - (int)WarUIType.Tower1];
            UnitLevelConfig config = Game.config.unitLevel.GetConfig(tower.unitId, tower.unitLevel, 1);
            int cost = room.stageType == StageType.PVEActivity || room.stageType == StageType.PVPLadder ? 0 : config.buildCost;
            if (cost > Energy)
            {
                return false;
            }
            Energy -= cost;
            room.clientNetS.LegionEnergy(legionId, Energy, -cost);
            cell.buildCellData.unit = room.CreateUnit(legionId, tower.unitId, tower.unitLevel, cell.buildCellData.position, cell.buildCellData.rotation);
            return true;
        }
    }
}
