/*
 * Shows a timed text bubble during a story sequence. SetConfig must run before OnStart: it stores
 * the bubble config and makes the action end after the bubble's duration. OnStart then anchors the
 * bubble according to its position type, and skipping just ends the action.
 */
using NaiveFrame;

namespace Games.Wars
{
	public class StoryActionBubble : StoryAction
	{
		private StoryActionBubbleConfig actionConfig;
		public override void SetConfig(StoryActionConfig config)
		{
			base.SetConfig(config);
			actionConfig = (StoryActionBubbleConfig)config;
			endType = StoryActionEndType.DurationTime;
			durationTime = actionConfig.duration;
		}

		protected override void OnSkip()
		{
			End();
		}

		protected override void OnStart()
		{
			switch (actionConfig.positionType)
			{
				case StoryBubblePositionType.World:
					WarUI.Instance.OnAddTextTip(actionConfig.duration, actionConfig.positon, null, actionConfig.msg, null);
					break;

				case StoryBubblePositionType.Obj:
					// Takes the first scene object with this name; if none matches, the offset is
					// used as a world position and no transform is followed.
					StorySceneUnit unit = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.objName); });
					UnityEngine.Vector3 pos = actionConfig.positon;
					if (unit != null)
					{
						// The configured position is an offset from the object, e.g. (0,2,0) on an
						// object at (5,0,3) gives (5,2,3).
						pos = pos + unit.tForm.position;
					}
					WarUI.Instance.OnAddTextTip(actionConfig.duration, pos, null, actionConfig.msg, unit != null ? unit.tForm : null);
					break;

				case StoryBubblePositionType.Unit:
					UnitData unitData = null;
					// An id of zero or below means the client's operated unit.
					if (actionConfig.unitId <= 0)
					{
						unitData = room.clientOperationUnit.GetUnitData();
					}
					else
					{
						unitData = room.sceneData.GetUnit(actionConfig.unitId);
					}
					WarUI.Instance.OnAddTextTip(actionConfig.duration, actionConfig.positon, unitData, actionConfig.msg, null);
					break;
			}
		}
	}
}
