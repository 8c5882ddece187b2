namespace Games.SkillTrees
{
    /// <summary>技能树里的一个任务</summary>
    public class SkillTreeTask
    {
    }
}
