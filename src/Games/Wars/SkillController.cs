/*
 * Per-unit skill state. The constructor resolves the skill's info config, skill config and level
 * config by id and level. cdEndTime holds the room time from which the skill may be used again.
 */
namespace Games.Wars
{
    /// <summary>
    /// 单位的一个技能: 它的配置, 等级和冷却
    /// </summary>
    public class SkillController
    {
        public int skillId;
        public int skillLevel;
        public SkillInfoConfig skillInfoConfig;
        public SkillConfig skillConfig;
        public SkillLevelConfig skillLevelConfig;
        /// <summary>冷却结束的时间</summary>
        public float cdEndTime;

        public SkillController(int skillId, int skillLevel)
        {
            this.skillId = skillId;
            this.skillLevel = skillLevel;
            // The info config comes from SkillManager's static cache, so every unit with the same
            // skill id shares one instance.
            skillInfoConfig = SkillManager.GetSkillInfoConfig(skillId);
            skillConfig = Game.config.skill.GetConfig(skillId);
            skillLevelConfig = Game.config.skillLevel.GetConfig(skillId, skillLevel);
        }
    }
}
