/*
 * Tags battle chat entries as text or audio kinds, stored as uint.
 */
namespace Utils
{
    /// <summary>
    /// 战斗聊天数据的类型
    /// </summary>
    public enum ChatDataType : uint
    {
        Text = 0,
        Audio = 1,
        Audioline = 2,
    }
}
