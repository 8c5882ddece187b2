/*
 * Plain config row, filled by SkillConfigReader from the skill_id and icon columns.
 */
namespace Games
{
    /// <summary>技能的基本配置</summary>
    public class SkillConfig
    {
        public int skillId;
        public string icon;
    }
}
