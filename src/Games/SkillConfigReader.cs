/*
 * Turns each CSV row into a SkillConfig, reading columns by header name through GetHeadIndex, and
 * stores it in configs under its skillId.
 */
using com.daldaro;

namespace Games
{
    [ConfigCsv("Config/Skill", true, false)]
    public class SkillConfigReader : ConfigReader<SkillConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            SkillConfig config = new SkillConfig();
            config.skillId = StringUtils.GetInt32(csv, GetHeadIndex("skill_id"));
            config.icon = StringUtils.GetString(csv, GetHeadIndex("icon"));
            configs.Add(config.skillId, config);
        }
    }
}
