/*
 * The base class for the condition that starts a level guide stage. The stage calls Start once,
 * then Tick each frame while it is triggering. When the condition is met, the subclass calls
 * OnTirgger, which hands control to LevelGuideStage.OnTigger. That method in turn calls End so the
 * subclass can drop its event subscriptions.
 */
using com.daldaro;
using UnityEngine;
namespace Games.Wars
{
	public abstract class LGTrigger
	{
		public WarRoom room;
		public LevelGuideStage stage;
		public LevelGuideTriggerConfig config
		{
			get;
			set;
		}
		public static LGTrigger CreateTrigger(LevelGuideTriggerConfig config, LevelGuideStage stage)
		{
			LGTrigger trigger = null;
			switch (config.lgTirggerType)
			{
			case LGTirggerType.MonsterShow:
				trigger = new LGTriggerMonsterShow();
				break;
			case LGTirggerType.WaveStart:
				trigger = new LGTriggerWave();
				break;
			// Any trigger type not listed here gets the default trigger, which fires as soon as it
			// is started.
			default:
				trigger = new LGTriggerDefault();
				break;
			}
			// Stage and room must be set before SetConfig, because LGTriggerMonsterShow.SetConfig
			// reads room.clientOperationUnit.
			trigger.stage = stage;
			trigger.room = stage.room;
			trigger.SetConfig(config);
			return trigger;
		}
		public virtual void SetConfig(LevelGuideTriggerConfig config)
		{
			this.config = config;
		}
		public virtual void Start()
		{
		}
		public virtual void Tick()
		{
		}
		public virtual void End()
		{
		}
		public virtual void OnTirgger()
		{
			this.stage.OnTigger();
		}
		public virtual void OnPause()
		{
		}
		public virtual void OnResume()
		{
		}
	}
}
