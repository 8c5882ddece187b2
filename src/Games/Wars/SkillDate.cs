namespace Games.Wars
{
    /// <summary>技能的时间</summary>
    public class SkillDate
    {
    }
}
