namespace Games
{
    /// <summary>
    /// 单位的外观: 头像, 模型, 小地图图标
    /// </summary>
    public class AvatarConfig
    {
        public int avatarId;
        public string icon;
        public string model;
        public string MiniIcon;
    }
}
