namespace Games.Wars
{
    /// <summary>剧情触发器的配置; 战斗开始触发的剧情不需要, 波次触发的是 StoryTriggerWaveConfig</summary>
    public class StoryTriggerConfig
    {
    }
}
