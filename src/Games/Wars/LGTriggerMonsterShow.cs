/*
 * A trigger that fires once the first unit born with the configured unitId comes within a set
 * distance of the player's operated unit. It learns about births through UIHandler.OnUnitBirth
 * between Start and End, and checks the distance on each Tick.
 */
using UnityEngine;
namespace Games.Wars
{
	public class LGTriggerMonsterShow : LGTrigger
	{
		private UnitData currUnit;
		private float dis;
		private bool isTick;
		private LGTriggerConfigMonsterShow triggerConfig;
		public override void SetConfig(LevelGuideTriggerConfig config)
		{
			base.SetConfig(config);
			this.triggerConfig = (LGTriggerConfigMonsterShow)config;
			// The distance is looked up once, at configuration, using the operated unit's
			// professionType as the key into monsterDisHero.
			this.dis = this.triggerConfig.monsterDisHero[this.room.clientOperationUnit.GetUnitData().professionType];
			this.isTick = false;
		}
		public override void Start()
		{
			UIHandler.OnUnitBirth += new UIHandler.HandlerUnitBirth(this.UIHandler_OnUnitBirth);
		}
		private void UIHandler_OnUnitBirth(UnitData birthUnit)
		{
			// Only the first matching birth is tracked. Later units with the same id are ignored.
			if (this.currUnit == null && this.triggerConfig.unitId == birthUnit.unitId)
			{
				this.currUnit = birthUnit;
			}
		}
		public override void Tick()
		{
			// isTick makes the trigger fire at most once, even if the unit stays in range.
			if (!this.isTick && this.currUnit != null && Vector3.Distance(this.currUnit.position, this.room.clientOperationUnit.GetUnitData().position) <= this.dis)
			{
				this.isTick = true;
				this.OnTirgger();
			}
		}
		public override void End()
		{
			// Unsubscribing with a new delegate works because delegates compare equal when their
			// target and method are the same.
			UIHandler.OnUnitBirth -= new UIHandler.HandlerUnitBirth(this.UIHandler_OnUnitBirth);
		}
	}
}
