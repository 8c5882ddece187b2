namespace Games.SkillTrees
{
    /// <summary>技能树</summary>
    public class SkillTree
    {
    }
}
