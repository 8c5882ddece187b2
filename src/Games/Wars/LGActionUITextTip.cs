/*
 * A tutorial step that shows a text tip. For a tower, the tip follows the tower and the step waits
 * for the manager's buildClickOver flag. For any other UI type, the tip is shown beside that
 * element and the step ends at once. Both branches store the config's destoryStep in
 * manager.textDestroyStep.
 */
using com.daldaro;
using System.Collections.Generic;
using UnityEngine;
namespace Games.Wars
{
	public class LGActionUITextTip : LGAction
	{
		private LGActionConfigTextTip actionConfig;
		private UnitData towerUnit;
		public override void SetConfig(LGActionConfig config)
		{
			base.SetConfig(config);
			this.actionConfig = (LGActionConfigTextTip)config.config;
			this.endType = StoryActionEndType.Call;
		}
		protected override void OnSkip()
		{
			WarUI.Instance.OnShowHideUITextTip();
			this.End();
		}
		protected override void OnStart()
		{
			if (this.actionConfig.uiType == LGUIType.TowerObject)
			{
				// Cleared so that an earlier click cannot end this step immediately.
				this.manager.buildClickOver = false;
				WarUI.Instance.OnShowHideUITextTip(this.actionConfig.textTip);
				List<BuildCellAgent> bulidCellList = this.room.clientSceneView.GetBuildCellList();
				foreach (BuildCellAgent cell in bulidCellList)
				{
					// Same matching as the arrow step. When nothing matches, towerUnit stays null
					// and the tip is not repositioned.
					if (cell.uid == this.actionConfig.buildCellId && cell.buildCellData.unit != null && cell.buildCellData.unit.unitId == this.actionConfig.towerId)
					{
						this.towerUnit = cell.buildCellData.unit;
						this.manager.buildClickTowerId = this.actionConfig.towerId;
						this.manager.buildCellId = this.actionConfig.buildCellId;
					}
				}
				this.manager.textDestroyStep = this.actionConfig.destoryStep;
			}
			else
			{
				WarUI.Instance.OnShowHideUITextTip(this.actionConfig.uiType, this.actionConfig.indexOf, this.actionConfig.directionType, this.actionConfig.textTip);
				this.manager.textDestroyStep = this.actionConfig.destoryStep;
				// The step ends, but the tip stays visible. It is hidden later, for example when
				// the stage finishes in LevelGuideStage.OnActionFinish.
				this.End();
			}
		}
		protected override void OnTick()
		{
			if (this.actionConfig.uiType == LGUIType.TowerObject && this.towerUnit != null)
			{
				// The tip sits 7 units above the tower's BloodStartPos, higher than the arrow's
				// offset of 3.
				UIUtil.SetPosition(WarUI.Instance.mCanvas, this.towerUnit.BloodStartPos + new Vector3(0f, 7f), WarUI.Instance.TextTipRtf, 0f, 0f);
			}
			if (this.manager.buildClickOver)
			{
				// Calling OnShowHideUITextTip with no arguments hides the tip. OnSkip uses the
				// same call.
				WarUI.Instance.OnShowHideUITextTip();
				this.End();
			}
		}
	}
}
