/*
 * Turns each avatar table row into an AvatarConfig, finding columns by header name, and stores it
 * under avatar_id; the table has a header row and no note row, and a repeated id makes configs.Add
 * throw.
 */
using com.daldaro;

namespace Games
{
    [ConfigCsv("Config/Avatar", true, false)]
    public class AvatarConfigReader : ConfigReader<AvatarConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            AvatarConfig config = new AvatarConfig();
            config.avatarId = StringUtils.GetInt32(csv, GetHeadIndex("avatar_id"));
            config.icon = StringUtils.GetString(csv, GetHeadIndex("icon"));
            config.model = StringUtils.GetString(csv, GetHeadIndex("model"));
            config.MiniIcon = StringUtils.GetString(csv, GetHeadIndex("mini_icon"));
            configs.Add(config.avatarId, config);
        }
    }
}
