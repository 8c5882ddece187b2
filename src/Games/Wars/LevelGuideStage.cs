/*
 * One tutorial guide stage, made of a trigger and a list of actions built from its config.
 * StartTigger puts the stage in the Tiggering status, and TickTigger polls the trigger only in
 * that status. When the trigger fires, OnTigger switches to Actioning, resets the manager's step
 * state, ends the trigger, optionally masks all UI, and makes this the manager's current stage.
 * The manager then calls TickAction each frame. Each finished action is removed through
 * OnActionFinish. When none remain, the text tip is hidden and the manager is told the stage is
 * over.
 */
using Games;
using System;
using System.Collections.Generic;
namespace Games.Wars
{
	public class LevelGuideStage : AbstractRoomObject
	{
		public WarRoomLevelGuideManager manager;
		private List<LGAction> actionList = new List<LGAction>();
		public LevelGuideConfig levelGuideConfig;
		private LGTrigger tigger;
		private StoryStageStatus status;
		private bool pause;
		public LevelGuideStage(LevelGuideConfig config, WarRoomLevelGuideManager manager)
		{
			// Init must run first: CreateAction and CreateTrigger receive this stage, and the
			// trigger reads stage.room.
			this.Init(manager);
			this.actionList = new List<LGAction>();
			this.levelGuideConfig = config;
			foreach (LGActionConfig actionConfig in config.levelGuideActionConfigList)
			{
				LGAction action = LGAction.CreateAction(actionConfig, this);
				this.actionList.Add(action);
			}
			this.tigger = LGTrigger.CreateTrigger(config.levelGuideTriggerConfig, this);
		}
		public void Init(WarRoomLevelGuideManager manager)
		{
			this.manager = manager;
			this.room = manager.room;
		}
		public void StartTigger()
		{
			this.status = StoryStageStatus.Tiggering;
			this.tigger.Start();
		}
		internal void TickTigger()
		{
			if (this.status == StoryStageStatus.Tiggering)
			{
				this.tigger.Tick();
			}
		}
		internal void OnTigger()
		{
			this.status = StoryStageStatus.Actioning;
			// Every stage starts its actions at step 1 with no pending UI input and no tower
			// target.
			this.manager.tickStep = 1;
			this.manager.nextStepType = NextStepType.None;
			this.manager.nextTowerIndexOf = 0;
			this.manager.buildClickTowerId = 0;
			this.manager.buildCellId = 0;
			this.tigger.End();
			if (this.tigger.config.maskUI)
			{
				WarUI.Instance.OnShowHideButton(LGUIType.All, 0, false);
			}
			this.manager.OnTigger(this);
		}
		public void TickAction()
		{
			if (this.pause)
			{
				return;
			}
			// The loop runs backwards, so if an action is removed from actionList during its own
			// Tick, the actions not yet visited keep their indices.
			for (int i = this.actionList.Count - 1; i >= 0; i--)
			{
				this.actionList[i].Tick();
			}
		}
		public void Skip()
		{
			// Skipping iterates over a copy, because a skipped action may finish and be removed
			// from actionList.
			List<LGAction> list = new List<LGAction>();
			for (int i = 0; i < this.actionList.Count; i++)
			{
				list.Add(this.actionList[i]);
			}
			this.sortActionList(list);
			for (int j = 0; j < list.Count; j++)
			{
				list[j].Skip();
			}
		}
		private void sortActionList(List<LGAction> list)
		{
			// Sorts by actionStep, highest first. For example, steps 1, 3, 2 are skipped in the
			// order 3, 2, 1.
			list.Sort(delegate(LGAction a, LGAction b)
			{
				if (a.config.actionStep < b.config.actionStep)
				{
					return 1;
				}
				if (a.config.actionStep > b.config.actionStep)
				{
					return -1;
				}
				return 0;
			});
		}
		public void Puase(bool pause)
		{
			this.pause = pause;
		}
		public void OnActionFinish(LGAction action)
		{
			if (this.actionList.Contains(action))
			{
				this.actionList.Remove(action);
			}
			if (this.actionList.Count <= 0)
			{
				// This text tip hide also clears any tip left showing by a non-tower
				// LGActionUITextTip step.
				WarUI.Instance.OnShowHideUITextTip();
				this.manager.OnFinish(this);
			}
		}
	}
}
