namespace Games.Wars
{
    /// <summary>技能的触发事件</summary>
    public class SkillTriggerEvent
    {
    }
}
