namespace Games
{
    /// <summary>
    /// 当前玩家
    /// </summary>
    public class UserData
    {
        /// <summary>当前角色的id</summary>
        public ulong uid;
    }
}
