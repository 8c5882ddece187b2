/*
 * A trigger that fires on the spawner's ready event when the configured wave index equals the
 * spawner's current waveIndex plus one.
 */
using System;
namespace Games.Wars
{
	public class LGTriggerWave : LGTrigger
	{
		private LGTriggerConfigWaveStart triggerConfig;
		public override void SetConfig(LevelGuideTriggerConfig config)
		{
			base.SetConfig(config);
			this.triggerConfig = (LGTriggerConfigWaveStart)config;
		}
		public override void Start()
		{
			this.room.spawnSolider.OnReadyEvent += new Action(this.OnWaveReady);
		}
		private void OnWaveReady()
		{
			// Example: a configured waveIndex of 3 fires when the spawner reports waveIndex 2 at
			// ready time.
			if (this.triggerConfig.waveIndex == this.room.spawnSolider.waveIndex + 1)
			{
				this.OnTirgger();
			}
		}
		public override void End()
		{
			this.room.spawnSolider.OnReadyEvent -= new Action(this.OnWaveReady);
		}
	}
}
