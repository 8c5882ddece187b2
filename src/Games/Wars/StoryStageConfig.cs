/*
 * Plain data for one story stage: id, name, trigger type and settings, and action configs grouped
 * in lists by integer key. It also defines a wave trigger holding a wave index and whether it
 * fires at the wave's start (true) or end (false).
 */
using System.Collections.Generic;

namespace Games.Wars
{
	public class StoryStageConfig
	{
		public int storyScenesId; //关卡编号
		public string storySceneName; //关卡名称
		public TirggerType tirggerType; //触发器类型
		public StoryTriggerConfig storyTrigger; //触发器配置

		//行为
		public Dictionary<int, List<StoryActionConfig>> storyActionConfigDic = new Dictionary<int, List<StoryActionConfig>>();
		public int actionAddID;
	}

	public class StoryTriggerWaveConfig : StoryTriggerConfig
	{
		public int waveIndex;
		public bool waveStartOrEnd; //出怪波次  开始(true)或结束(false)
	}
}
