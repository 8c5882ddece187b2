/*
 * Guide action that points an arrow at one tower and finishes once the player clicks a tower.
 * OnStart clears the manager's click flag and looks for the cell whose uid and current unit id
 * both match the config, then publishes those ids on the manager. OnTick then keeps the arrow
 * above that unit and ends the action when manager.clickHaveTower turns true. Skipping hides the
 * arrow and ends at once.
 */
using System.Collections.Generic;
using UnityEngine;
using com.daldaro;

namespace Games.Wars
{
    /// <summary>
    /// 建筑点击
    /// </summary>
    public class LGActionBuildClick : LGAction
    {
        LGActionConfigBuildClick actionConfig;
        UnitData towerUnit;

        public override void SetConfig(LGActionConfig config) {
            base.SetConfig(config);
            // The nested config is expected to be the LGActionConfigBuildClick that
            // LGActionConfig.SetConfig creates for the BuildClick type.
            actionConfig = (LGActionConfigBuildClick) config.config;
            endType = StoryActionEndType.Call;
        }


        protected override void OnSkip() {
            WarUI.Instance.arrowTipRtf.gameObject.SetActive(false);
            End();
        }

        /// <summary>
        /// If no cell matches both ids, towerUnit stays null and the arrow is not moved.
        /// </summary>
        protected override void OnStart() {
            WarUI.Instance.OnSetArrowTipIcon(actionConfig.effectPath);
            // 检查与检测关卡的保证
            manager.clickHaveTower = false;
            // Clearing clickHaveTower first means a click made before this step cannot end the
            // action at once.
            List<BuildCellAgent> buildCellList = this.room.clientSceneView.GetBuildCellList();
            foreach (BuildCellAgent cell in buildCellList) {
                // Every cell is checked, so if more than one matches, the last one wins.
                if (cell.uid == actionConfig.buildCellId && cell.buildCellData.unit != null && cell.buildCellData.unit.unitId == actionConfig.towerId) {
                    this.towerUnit = cell.buildCellData.unit;
                    manager.buildClickTowerId = actionConfig.towerId;
                    manager.buildCellId = actionConfig.buildCellId;
                }
            }
        }

        protected override void OnTick() {
            // 箭头保持在头顶，巫师应该有站位的偏移量
            if (this.towerUnit != null) {
                // The arrow is placed at the unit's BloodStartPos plus (1, 3, 0) and moved every
                // tick, so it follows the unit.
                com.daldaro.UIUtil.SetPosition(WarUI.Instance.mCanvas, this.towerUnit.BloodStartPos + new Vector3(1, 3), WarUI.Instance.arrowTipRtf);
            }

            // The arrow is hidden even when no tower unit was found, because ending depends only
            // on the manager flag.
            if (manager.clickHaveTower) {
                WarUI.Instance.arrowTipRtf.gameObject.SetActive(false);
                End();
            }
        }
    }
}
