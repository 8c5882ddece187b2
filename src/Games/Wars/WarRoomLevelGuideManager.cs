/*
 * Runs the tutorial guide stages for the room's dungeon. Init loads each guide config by id,
 * builds one stage per id, starts every stage's trigger, and subscribes to UIHandler.OnNextGuide.
 * Each Tick either drives the current stage's actions or polls all triggers, so only one stage
 * acts at a time. The public step fields form shared state between actions and UI input. Actions
 * set nextStepType and waitNextStep, and UIHandler_OnNextGuide advances tickStep when the expected
 * input arrives. Stop removes the event subscription.
 */
using Games.PB;
using System.Collections.Generic;
namespace Games.Wars
{
	public class WarRoomLevelGuideManager : AbstractRoomObject
	{
		/// <summary>
		/// Set when a StageStart story stage exists and the dungeon has guide ids. Init then
		/// returns without building stages, while Init(false) skips that check.
		/// </summary>
		public bool delayInit;
		private List<LevelGuideStage> stageList = new List<LevelGuideStage>();
		public List<StorySceneUnit> objUnitList = new List<StorySceneUnit>();
		public Dictionary<int, LevelGuideConfig> configs = new Dictionary<int, LevelGuideConfig>();
		public int tickStep;
		public bool waitNextStep;
		public NextStepType nextStepType;
		public int nextTowerIndexOf;
		public int buildClickTowerId;
		public int buildCellId;
		public bool buildClickOver;
		public bool clickHaveTower;
		private LevelGuideStage current;
		public int textDestroyStep;
		public WarRoomLevelGuideManager(WarRoom room)
		{
			this.room = room;
		}
		public void Stop()
		{
			UIHandler.OnNextGuide -= new UIHandler.HandlerNextGuide(this.UIHandler_OnNextGuide);
		}
		public void Init(bool check = true)
		{
			DungeonConfig dungeonConfig = Game.config.dungeon.GetDungeonConfig(this.room.stageConfig.stageId);
			if (check && this.room.storyManager.stageList.Count > 0)
			{
				for (int i = 0; i < this.room.storyManager.stageList.Count; i++)
				{
					if (this.room.storyManager.stageList[i].storySceneConfig.tirggerType == TirggerType.StageStart)
					{
						if (dungeonConfig.levelGuideId.Count > 0)
						{
							this.delayInit = true;
						}
						else
						{
							this.delayInit = false;
						}
						// Any StageStart story stage ends Init here, whether or not guide ids
						// exist.
						return;
					}
				}
			}
			this.stageList = new List<LevelGuideStage>();
			if (dungeonConfig.levelGuideId.Count > 0)
			{
				for (int j = 0; j < dungeonConfig.levelGuideId.Count; j++)
				{
					this.stageList.Add(new LevelGuideStage(this.GetLevelGuideConfig(dungeonConfig.levelGuideId[j]), this));
				}
				// Start runs only when there is at least one guide id, so the OnNextGuide
				// subscription is added only then.
				this.Start();
			}
		}
		public void Start()
		{
			for (int i = 0; i < this.stageList.Count; i++)
			{
				this.stageList[i].StartTigger();
			}
			// Each Start call adds one subscription, and each Stop call removes one.
			UIHandler.OnNextGuide += new UIHandler.HandlerNextGuide(this.UIHandler_OnNextGuide);
		}
		public void OnTigger(LevelGuideStage stage)
		{
			this.current = stage;
			// The room stays in Tutorial display mode and the skip button stays visible until
			// OnFinish.
			this.room.displayModel = WarDisplayModel.Tutorial;
			WarUI.Instance.storySkipObj.SetActive(true);
		}
		public void OnSkip()
		{
			if (this.current != null)
			{
				this.current.Skip();
			}
		}
		public void OnFinish(LevelGuideStage stage)
		{
			// current is cleared only when it is the finishing stage. The display mode and skip
			// button are reset in either case.
			if (this.current == stage)
			{
				this.current = null;
			}
			this.room.displayModel = WarDisplayModel.Normal;
			WarUI.Instance.storySkipObj.SetActive(false);
		}
		private void UIHandler_OnNextGuide(WarUIAttackType attackType)
		{
			// UI events are ignored unless an action is waiting for input.
			if (!this.waitNextStep)
			{
				return;
			}
			switch (this.nextStepType)
			{
			case NextStepType.ClickNormalAttack:
				// buildClickOver is set on any event for the pending step, even a wrong button, so
				// tip and arrow steps end. Example: waiting for ClickNormalAttack when Skill1
				// arrives sets buildClickOver, but tickStep is unchanged and waitNextStep stays
				// true.
				this.buildClickOver = true;
				if (attackType == WarUIAttackType.Normal)
				{
					this.tickStep++;
					this.waitNextStep = false;
				}
				break;
			case NextStepType.SkillAttack00:
				this.buildClickOver = true;
				if (attackType == WarUIAttackType.Skill1)
				{
					this.tickStep++;
					this.waitNextStep = false;
				}
				break;
			case NextStepType.SkillAttack01:
				this.buildClickOver = true;
				if (attackType == WarUIAttackType.Skill2)
				{
					this.waitNextStep = false;
					this.tickStep++;
				}
				break;
			case NextStepType.ClickBuildTower:
				this.buildClickOver = true;
				// Tower1 through Tower4 map to indexes 0 through 3. Only the button whose index
				// equals nextTowerIndexOf advances the step.
				switch (attackType)
				{
				case WarUIAttackType.Tower1:
					if (this.nextTowerIndexOf == 0)
					{
						this.waitNextStep = false;
						this.tickStep++;
					}
					break;
				case WarUIAttackType.Tower2:
					if (this.nextTowerIndexOf == 1)
					{
						this.waitNextStep = false;
						this.tickStep++;
					}
					break;
				case WarUIAttackType.Tower3:
					if (this.nextTowerIndexOf == 2)
					{
						this.waitNextStep = false;
						this.tickStep++;
					}
					break;
				case WarUIAttackType.Tower4:
					if (this.nextTowerIndexOf == 3)
					{
						this.waitNextStep = false;
						this.tickStep++;
					}
					break;
				}
				break;
			case NextStepType.ClickTower:
				this.buildClickOver = true;
				if (attackType == WarUIAttackType.ClickTower)
				{
					// clickHaveTower is set only on a matching ClickTower event.
					this.clickHaveTower = true;
					this.tickStep++;
					this.waitNextStep = false;
				}
				break;
			case NextStepType.ClickFixTower:
				this.buildClickOver = true;
				if (attackType == WarUIAttackType.FixTower)
				{
					this.tickStep++;
					this.waitNextStep = false;
				}
				break;
			case NextStepType.ClickSellTower:
				this.buildClickOver = true;
				if (attackType == WarUIAttackType.SellTower)
				{
					this.tickStep++;
					this.waitNextStep = false;
				}
				break;
			case NextStepType.ClickMoveJoy:
				this.buildClickOver = true;
				if (attackType == WarUIAttackType.MovePlay)
				{
					this.tickStep++;
					this.waitNextStep = false;
				}
				break;
			}
		}
		public void Tick()
		{
			// While a stage is current, no triggers are polled, so other stages cannot start until
			// it finishes.
			if (this.current != null)
			{
				this.current.TickAction();
				if (WarUnitMenu.GetInst().IsShow())
				{
					WarUnitMenu.GetInst().Refresh();
				}
				return;
			}
			this.TickTiggers();
		}
		private void TickTiggers()
		{
			for (int i = 0; i < this.stageList.Count; i++)
			{
				this.stageList[i].TickTigger();
			}
		}
		public LevelGuideConfig GetLevelGuideConfig(int id)
		{
			// Configs are cached by id, so each file is loaded and parsed at most once.
			if (this.configs.ContainsKey(id))
			{
				return this.configs[id];
			}
			// The path is built from the id. For example, id 5 loads
			// "Config/LevelGuide/levelGuide_5".
			string text = Game.asset.LoadConfig("Config/LevelGuide/levelGuide_" + id);
			LevelGuideConfig levelGuideConfig = HJsonUtility.FromJsonType<LevelGuideConfig>(text);
			this.configs.Add(id, levelGuideConfig);
			return levelGuideConfig;
		}
	}
}
