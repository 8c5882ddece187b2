/*
 * Holds one character's fields: list data from the character list, map IDs and char data from the
 * char-data notice, then gold and money.
 */
using MessageProtocol;

/// <summary>
/// 一个角色的数据
/// </summary>
public class RaltavexRoleData
{
    public long charID;
    public int classType;
    public string charName;
    public GlobalData globalData;
    public ShareData shareData;
    public long protectMapID;
    public long protectMapConnectID;
    public CharDataObj charData;
    public long gold;
    public long money;
}
