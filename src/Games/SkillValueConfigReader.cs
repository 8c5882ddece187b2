/*
 * Builds a SkillValueConfig per row: id and name, then every later column as a level-to-value
 * entry keyed by its parsed header.
 */
using com.daldaro;

namespace Games
{
    /// <summary>技能数值: 字段 id, name, 之后每列的表头是等级</summary>
    [ConfigCsv("Config/SkillValue", true, false)]
    public class SkillValueConfigReader : ConfigReader<SkillValueConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            SkillValueConfig config = new SkillValueConfig();
            config.id = StringUtils.GetInt32(csv, GetHeadIndex("id"));
            config.name = StringUtils.GetString(csv, GetHeadIndex("name"));
            for (int i = GetHeadIndex("name") + 1; i < csv.Length; i++)
            {
                // Each header after name must be an integer, or int.Parse throws; e.g. header 3
                // with cell 1.5 gives valueDic[3] = 1.5.
                config.valueDic.Add(int.Parse(GetHeadField(i)), StringUtils.GetSingle(csv, i));
            }
            configs.Add(config.id, config);
        }

        /// <summary>数值 key 在 level 级的值</summary>
        public float GetConfigs(int key, int level)
        {
            return GetConfig(key).GetVal(level);
        }
    }
}
