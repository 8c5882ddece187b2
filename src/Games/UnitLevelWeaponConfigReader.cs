/*
 * Parses one weapon level CSV row into a UnitLevelConfig and stores it in
 * Game.config.unitLevel.configs under its level_id, not in this reader's own configs.
 */
using UnityEngine;
using Games;
using com.daldaro;

namespace Games
{
    [ConfigCsv("Config/WeaponLevel", true)]
    [Sort(2)]
    public class UnitLevelWeaponConfigReader : ConfigReader<UnitLevelConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            UnitLevelConfig config = new UnitLevelConfig();
            config.levelId = csv.GetInt32(GetHeadIndex("level_id"));
            config.name = csv.GetString(GetHeadIndex("name"));
            config.level = csv.GetInt32(GetHeadIndex("level"));
            config.power = csv.GetInt32(GetHeadIndex("power"));
            // Every column from hp through movement_speed, both included, becomes a base Prop
            // named by its header. These columns must therefore be contiguous in the header.
            int startIndex = GetHeadIndex("hp");
            int endIndex = GetHeadIndex("movement_speed");
            for (int i = startIndex; i <= endIndex; i++)
            {
                string field = GetHeadField(i);
                float value = csv.GetSingle(i);
                Prop prop = new Prop(field, value);
                prop.PropType = PropType.Base;

                config.propDict.Add(prop.Id, prop);
                config.propList.Add(prop);
            }

            // When a level_id repeats, the first row is kept and later rows are dropped without an
            // error.
            if (!Game.config.unitLevel.configs.ContainsKey(config.levelId))
            {
                Game.config.unitLevel.configs.Add(config.levelId, config);
            }
        }
    }
}
