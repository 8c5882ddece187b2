/*
 * Serialized base of a story action; StoryStage picks the action class from actionType.
 */
namespace Games.Wars
{
    /// <summary>剧情动作的配置; 具体的动作配置继承它</summary>
    [System.Serializable]
    public class StoryActionConfig
    {
        public StoryActionType actionType; //动作类型
    }
}
