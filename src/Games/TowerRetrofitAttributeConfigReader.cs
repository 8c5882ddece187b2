/*
 * Turns each row of the retrofit attribute CSV into a TowerRetrofitAttributeConfig and stores it
 * in this reader's configs under the ID column. Fields are located through GetHeadIndex by header
 * name, and the props come from a contiguous header range.
 */
using UnityEngine;
using System.Collections.Generic;
using com.daldaro;

namespace Games
{
    [ConfigCsv("Config/TowerRetrofitAttribute", true, false)]
    public class TowerRetrofitAttributeConfigReader : ConfigReader<TowerRetrofitAttributeConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            TowerRetrofitAttributeConfig config = new TowerRetrofitAttributeConfig();
            config.towerRetrofitAttributeId = StringUtils.GetInt32(csv, GetHeadIndex("ID"));
            config.tower = StringUtils.GetString(csv, GetHeadIndex("tower"));
            config.tip1 = StringUtils.GetString(csv, GetHeadIndex("tip_1"));
            // The three weight columns land at indices 0, 1 and 2 in that order.
            config.weightLength = new int[3];
            config.weightLength[0] = StringUtils.GetInt32(csv, GetHeadIndex("weight_85001"));
            config.weightLength[1] = StringUtils.GetInt32(csv, GetHeadIndex("weight_85002"));
            config.weightLength[2] = StringUtils.GetInt32(csv, GetHeadIndex("weight_85003"));
            config.group = StringUtils.GetInt32(csv, GetHeadIndex("group"));
            config.max = StringUtils.GetInt32(csv, GetHeadIndex("max"));
            config.power = StringUtils.GetInt32(csv, GetHeadIndex("power"));

            config.propList = new List<Prop>();
            {
                // Every column from hp through movement_speed, inclusive, becomes one base Prop
                // named after its header; for example, hp at 6 and movement_speed at 10 gives five
                // props, and if movement_speed comes before hp, none are made.
                int start = GetHeadIndex("hp");
                int end = GetHeadIndex("movement_speed");
                for (int i = start; i <= end; ++i)
                {
                    string name = GetHeadField(i);
                    // 默认就是百分比
                    float value = StringUtils.GetSingle(csv, i);
                    var prop = new Prop(name, value);
                    prop.PropType = PropType.Base;
                    // Dictionary.Add throws if two columns yield the same Prop Id, so header names
                    // in the range must map to distinct ids.
                    config.propDict.Add(prop.Id, prop);
                    config.propList.Add(prop);
                }
                configs.Add(config.towerRetrofitAttributeId, config);
            }
        }
    }

}
