/*
 * Parses one Config/Unit row into a UnitConfig, casting the type columns to their enums and
 * splitting death_effect, then stores it under unitId.
 */
using System.Collections.Generic;
using com.daldaro;
using Games.Wars;

namespace Games
{
    [ConfigCsv("Config/Unit", true, false)]
    public class UnitConfigReader : ConfigReader<UnitConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            UnitConfig config = new UnitConfig();
            config.unitId = StringUtils.GetInt32(csv, GetHeadIndex("unit_id"));
            config.name = StringUtils.GetString(csv, GetHeadIndex("name"));
            config.tip = StringUtils.GetString(csv, GetHeadIndex("tip"));
            // These enum casts do not check range, so an int with no matching member is kept as
            // is.
            config.unitType = (UnitType)StringUtils.GetInt32(csv, GetHeadIndex("unit_type"));
            config.soliderType = (UnitSoliderType)StringUtils.GetInt32(csv, GetHeadIndex("solider_type"));
            config.buildType = (UnitBuildType)StringUtils.GetInt32(csv, GetHeadIndex("build_type"));
            config.spaceType = (UnitSpaceType)StringUtils.GetInt32(csv, GetHeadIndex("space_type"));
            config.avatarId = StringUtils.GetInt32(csv, GetHeadIndex("avatar_id"));
            // Example: "0;fx_a" gives ["0", "fx_a"]; an empty string still splits into one empty
            // entry.
            config.deathEffect = new List<string>(StringUtils.GetString(csv, GetHeadIndex("death_effect")).Split(';'));
            configs.Add(config.unitId, config);
        }
    }
}
