/*
 * Parses each TowerStone CSV row into a TowerStoneConfig keyed by stone_id in this reader's
 * configs, with base props taken from a header range.
 */
using UnityEngine;
using System.Collections.Generic;
using com.daldaro;

namespace Games
{
    [ConfigCsv("Config/TowerStone", true, false)]
    public class TowerStoneConfigReader : ConfigReader<TowerStoneConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            TowerStoneConfig config = new TowerStoneConfig();
            config.stoneId = StringUtils.GetInt32(csv, GetHeadIndex("stone_id"));
            config.tip = StringUtils.GetString(csv, GetHeadIndex("tip"));
            config.level = StringUtils.GetInt32(csv, GetHeadIndex("level"));
            config.power = StringUtils.GetInt32(csv, GetHeadIndex("power"));
            config.propList = new List<Prop>();
            {
                // Every header column from hp to movement_speed, inclusive, becomes a base Prop
                // named by its header, with the cell read as a float.
                int start = GetHeadIndex("hp");
                int end = GetHeadIndex("movement_speed");
                for (int i = start; i <= end; ++i)
                {
                    string name = GetHeadField(i);
                    // 默认就是百分比
                    float value = StringUtils.GetSingle(csv, i);
                    var prop = new Prop(name, value);
                    prop.PropType = PropType.Base;
                    config.propDict.Add(prop.Id, prop);
                    config.propList.Add(prop);
                }
                // No duplicate check is made here, unlike the unit level readers, which test
                // ContainsKey before adding.
                configs.Add(config.stoneId, config);
            }
        }
    }

}
