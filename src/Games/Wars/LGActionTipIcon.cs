/*
 * A tutorial step that points an arrow icon either at a tower on a build cell or at a UI element,
 * then waits for the manager to report a click. OnStart sets up the arrow through WarUI and clears
 * the shared buildClickOver flag. OnTick keeps the arrow over the tower each frame and ends the
 * step once buildClickOver turns true. WarRoomLevelGuideManager.UIHandler_OnNextGuide sets that
 * flag on a matching UI event. Skipping hides the arrow and ends the step at once.
 */
using com.daldaro;
using System.Collections.Generic;
using UnityEngine;
namespace Games.Wars
{
    public class LGActionTipIcon : LGAction
    {
        private LGActionConfigTipIcon actionConfig;
        private UnitData towerUnit;
        public override void SetConfig(LGActionConfig config)
        {
            base.SetConfig(config);
            this.actionConfig = (LGActionConfigTipIcon)config.config;
            this.endType = StoryActionEndType.Call;
        }
        protected override void OnSkip()
        {
            WarUI.Instance.arrowTipRtf.gameObject.SetActive(false);
            this.End();
        }
        protected override void OnStart()
        {
            // A uiType of All or None ends the step at once. No arrow is shown and buildClickOver is
            // left as it was.
            if (this.actionConfig.uiType == LGUIType.All || this.actionConfig.uiType == LGUIType.None)
            {
                this.End();
                return;
            }
            WarUI.Instance.OnSetArrowTipIcon(this.actionConfig.effectPath);
            // Cleared before waiting so that a click left over from an earlier step does not end
            // this one on its first tick.
            this.manager.buildClickOver = false;
            if (this.actionConfig.uiType == LGUIType.TowerObject)
            {
                // The tower arrow is reset to no rotation. In the other branch,
                // OnShowHideUITipIcon receives directionType instead.
                WarUI.Instance.arrowIcon.rectTransform.localEulerAngles = new Vector3(0f, 0f, 0f);
                List<BuildCellAgent> bulidCellList = this.room.clientSceneView.GetBuildCellList();
                foreach (BuildCellAgent cell in bulidCellList)
                {
                    // Three things must all match: the cell uid, an occupied cell, and the tower
                    // unit id. If no cell matches, towerUnit stays null, so the arrow is not moved
                    // and the manager's tower fields are left unset. If several cells match, the
                    // last one wins.
                    if (cell.uid == this.actionConfig.buildCellId && cell.buildCellData.unit != null && cell.buildCellData.unit.unitId == this.actionConfig.towerId)
                    {
                        this.towerUnit = cell.buildCellData.unit;
                        this.manager.buildClickTowerId = this.actionConfig.towerId;
                        this.manager.buildCellId = this.actionConfig.buildCellId;
                    }
                }
            }
            else
            {
                WarUI.Instance.OnShowHideUITipIcon(this.actionConfig.uiType, this.actionConfig.indexOf, this.actionConfig.directionType);
            }
        }
        protected override void OnTick()
        {
            if (this.towerUnit != null)
            {
                // The arrow is placed at the tower's BloodStartPos offset by (1, 3, 0). The
                // two-argument Vector3 sets z to 0.
                UIUtil.SetPosition(WarUI.Instance.mCanvas, this.towerUnit.BloodStartPos + new Vector3(1f, 3f), WarUI.Instance.arrowTipRtf, 0f, 0f);
            }
            if (this.manager.buildClickOver)
            {
                WarUI.Instance.arrowTipRtf.gameObject.SetActive(false);
                this.End();
            }
        }
    }
}
