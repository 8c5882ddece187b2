/*
 * Keeps the room's units and build cells in lists and answers lookups over them by uid, liveness,
 * type, relation, space type and distance. Update runs each unit's turn. A live unit that performs
 * a normal attack does only that; a unit with a path walks it instead, and on arrival it is
 * removed through clientNetS and its final Attack value hits an enemy main base.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 战场上的单位和造塔格子
    /// </summary>
    public class WarSceneData : AbstractRoomObject
    {
        /// <summary>Boss 出现时</summary>
        public event Action OnBossShow;

        private List<UnitData> unitList = new List<UnitData>();
        private List<BuildCellData> buildCellList = new List<BuildCellData>();

        public void AddUnit(UnitData unit)
        {
            unitList.Add(unit);
            // The boss event fires as the unit is added, and only when something has subscribed.
            if (unit.soliderType.IsBoss() && OnBossShow != null)
            {
                OnBossShow();
            }
        }

        public void RemoveUnit(UnitData unit)
        {
            unitList.Remove(unit);
        }

        public UnitData GetUnit(int uid)
        {
            // Linear scan; returns null when no unit has that uid.
            return unitList.Find(m => m.uid == uid);
        }

        /// <summary>onlyLive: 只要存活的; withHalo: 包括光环</summary>
        public List<UnitData> GetUnitList(bool onlyLive, bool withHalo)
        {
            // For example, (true, false) gives the live non-halo units, as CheckGameOver uses.
            return unitList.FindAll(m => (!onlyLive || m.isLive) && (withHalo || m.unitType != UnitType.Halo));
        }

        /// <summary>
        /// self 周围 radius 内, 类型在 unitType 里, 与 self 的关系在 relationType 里, 空间类型在 unitSpaceType 里的单位;
        /// onlyLive 时只要存活的
        /// </summary>
        public List<UnitData> SearchUnitList(UnitData self, UnitType unitType, RelationType relationType, UnitSpaceType unitSpaceType, float radius, bool onlyLive)
        {
            // unitType and relationType act as masks through UContain and RContain, and
            // unitSpaceType as a bit flag; the relation is measured from self's legion.
            return unitList.FindAll(m => (!onlyLive || m.isLive) && unitType.UContain(m.unitType) && (unitSpaceType & m.spaceType) != 0
                && relationType.RContain(room.GetRelationType(self.legionId, m.legionId))
                && self.Distance(m) <= radius);
        }

        /// <summary>单位在自己军团的安全区域里</summary>
        public bool CheckUnitInSafeRegion(UnitData unit)
        {
            // Only regions of the unit's own legion count, and a distance equal to the radius
            // counts as inside.
            return room.stageConfig.regionList.Exists(m => m.legionId == unit.legionId && Vector3.Distance(m.position, unit.position) <= m.radius);
        }

        public void AddBuildCell(BuildCellData cell)
        {
            buildCellList.Add(cell);
        }

        public BuildCellData GetBuildCell(int uid)
        {
            return buildCellList.Find(m => m.uid == uid);
        }

        /// <summary>
        /// 单位有目标时用普通攻击; 没有目标的士兵沿路线走, 走到终点的伤害最近的敌方大本营并被移除
        /// </summary>
        public void Update(float deltaTime)
        {
            // Iterates a snapshot, so units added or removed while the loop runs don't disturb it.
            foreach (UnitData unit in unitList.ToArray())
            {
                // When UpdateNormalAttack returns true, the unit spent its turn attacking and does
                // not move.
                if (!unit.isLive || room.skillManager.UpdateNormalAttack(unit) || unit.path == null)
                {
                    continue;
                }
                unit.unitAgent.SetAnimatorState(AnimatorState.Run);
                // A true result is treated as arrival at the end of the path.
                if (unit.MoveAlongPath(deltaTime))
                {
                    List<UnitData> mainbases = unitList.FindAll(m => m.buildType == UnitBuildType.Mainbase && m.isLive && room.GetRelationType(unit.legionId, m.legionId) == RelationType.Enemy);
                    mainbases.SortByDistance(unit);
                    // The unit is removed before the damage is dealt; its Attack value is then
                    // read from the same object.
                    room.clientNetS.RemoveUnit(unit.uid, 0, false);
                    if (mainbases.Count > 0)
                    {
                        room.OnUnitHurt(mainbases[mainbases.Count - 1], unit.prop.GetProp((int)PropEnum.Attack, PropType.Final), unit.uid);
                    }
                }
            }
        }
    }
}
