/*
 * Reads each Config/SkillLevel row into a SkillLevelConfig by header name and stores it under
 * levelId.
 */
using com.daldaro;

namespace Games
{
    /// <summary>levelId = skillId * 100 + level</summary>
    [ConfigCsv("Config/SkillLevel", true, false)]
    public class SkillLevelConfigReader : ConfigReader<SkillLevelConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            SkillLevelConfig config = new SkillLevelConfig();
            // The key is read from the row, not computed, so the table itself must follow the
            // skillId * 100 + level rule.
            config.levelId = StringUtils.GetInt32(csv, GetHeadIndex("level_id"));
            config.name = StringUtils.GetString(csv, GetHeadIndex("name"));
            config.cd = StringUtils.GetSingle(csv, GetHeadIndex("cd"));
            config.energyCost = StringUtils.GetInt32(csv, GetHeadIndex("energy_cost"));
            config.maxCharge = StringUtils.GetInt32(csv, GetHeadIndex("max_charge"));
            config.bulletCD = StringUtils.GetSingle(csv, GetHeadIndex("bullet_cd"));
            config.bulletMax = StringUtils.GetInt32(csv, GetHeadIndex("bullet_max"));
            config.tip = StringUtils.GetString(csv, GetHeadIndex("tip"));
            configs.Add(config.levelId, config);
        }

        public SkillLevelConfig GetConfig(int skillId, int level)
        {
            // Example: skill 1203 at level 5 gives 120305; level must stay below 100 or it spills
            // into the skill part of the key.
            return GetConfig(skillId * 100 + level);
        }
    }
}
