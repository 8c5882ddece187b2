/*
 * Plain data: two map ids and the gold and money amounts, all 64-bit.
 */
namespace MessageProtocol
{
    /// <summary>进入游戏时服务器给的角色数据</summary>
    public class CharDataObj
    {
        public long protectMapID;
        public long protectMapConnectID;
        public long gold;
        public long money;
    }
}
