/*
 * Local handlers for energy, unit removal and liveness in a battle room. The energy handlers
 * change only the player's own ClientOperationUnit and ignore other legions. RemoveUnit takes a
 * unit out of scene data, frees its build cell, destroys its view if the unit was still alive, and
 * notifies the UI.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 本地的"服务器": 决定能量, 单位的移除和存活
    /// </summary>
    public class ClientNetS : AbstractRoomObject
    {
        /// <summary>军团的能量变为 energy(变化了 delta)</summary>
        public void LegionEnergy(int legionId, float energy, int delta)
        {
            // Energy for any other legion is not stored on this side.
            if (legionId == room.clientOperationUnit.legionId)
            {
                room.clientOperationUnit.Energy = energy;
            }
        }

        /// <summary>军团在 position 得到 energy 能量(击杀), 不超过上限; 战斗界面上能量从 position 飞向能量图标</summary>
        public void LegionEnergyAdd(int legionId, int energy, Vector3 position)
        {
            if (legionId == room.clientOperationUnit.legionId)
            {
                // The sum is clamped to EnergyMax. With Energy 95, EnergyMax 100 and energy 10,
                // the result is 100.
                room.clientOperationUnit.Energy = Mathf.Min(room.clientOperationUnit.EnergyMax, room.clientOperationUnit.Energy + energy);
                if (WarUI.Instance != null)
                {
                    // The death effect is shown only when a WarUI instance exists, and it is
                    // passed an empty callback.
                    WarUI.Instance.OnShowDieEffect(position, args => { });
                }
            }
        }

        /// <summary>把单位从战场移除, 空出它的格子; 活着移除的删除它的对象, 死亡的对象由它的死亡流程删除</summary>
        public void RemoveUnit(int uid, int attackUid, bool isCloneDeath)
        {
            UnitData unit = room.sceneData.GetUnit(uid);
            // A uid that is not in scene data returns here, before any cell or UI change is made.
            if (unit == null)
            {
                return;
            }
            room.sceneData.RemoveUnit(unit);
            // This finds the cell whose occupant is this unit, so that a removed tower's cell can
            // be built on again.
            BuildCellAgent cell = room.clientSceneView.GetBuildCellList().Find(m => m.buildCellData.unit == unit);
            if (cell != null)
            {
                cell.buildCellData.unit = null;
            }
            // Only a unit still marked alive has its agent destroyed here. A unit already marked
            // dead skips this step.
            if (unit.isLive)
            {
                unit.isLive = false;
                unit.unitAgent.UnitDestroy();
            }
            UIHandler.OnUnitDeathed(uid);
        }

        public void SetUnitIsLive(int uid, bool isLive, int reliveTime)
        {
            // Only the flag is set, and the uid is assumed to exist in scene data.
            room.sceneData.GetUnit(uid).isLive = isLive;
        }
    }
}
