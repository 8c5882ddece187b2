/*
 * Plain data for one character: id, class type, name, and the attached global and shared data.
 */
namespace MessageProtocol
{
    /// <summary>角色列表里的一个角色</summary>
    public class CharInfo
    {
        public long charId;
        public int classType;
        public string charName;
        public GlobalData globalData;
        public ShareData shareData;
    }
}
