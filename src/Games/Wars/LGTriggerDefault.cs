/*
 * A trigger that fires as soon as it is started, with no condition.
 */
namespace Games.Wars
{
	public class LGTriggerDefault : LGTrigger
	{
		public override void SetConfig(LevelGuideTriggerConfig config)
		{
			base.SetConfig(config);
		}
		public override void Start()
		{
			this.OnTirgger();
		}
	}
}
