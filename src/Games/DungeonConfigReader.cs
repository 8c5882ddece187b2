/*
 * Parses dungeon rows, splitting level_guide_id on ';' into a list, and stores them by dungeon_id;
 * a repeated id makes Add throw, and GetDungeonConfig returns null for an unknown id.
 */
using com.daldaro;

namespace Games
{
    [ConfigCsv("Config/Dungeon", true, false)]
    public class DungeonConfigReader : ConfigReader<DungeonConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            DungeonConfig config = new DungeonConfig();
            config.dungeonId = StringUtils.GetInt32(csv, GetHeadIndex("dungeon_id"));
            config.name = StringUtils.GetString(csv, GetHeadIndex("name"));
            config.levelGuideId = StringUtils.GetInt32List(csv, GetHeadIndex("level_guide_id"), ';');
            configs.Add(config.dungeonId, config);
        }

        public DungeonConfig GetDungeonConfig(int dungeonId)
        {
            return GetConfig(dungeonId);
        }
    }
}
