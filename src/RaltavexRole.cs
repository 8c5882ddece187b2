/*
 * Stores an account's characters by character ID, together with the ID of the current one. The
 * list notices add and remove entries, SetRoleDataByID fills one entry and makes it current, and
 * GetRoleData looks up the current ID on every call. So it returns null once that character is
 * deleted, or while no entry has the current ID, which starts at 0.
 */
using System.Collections.Generic;
using MessageProtocol;

/// <summary>
/// 账号的角色列表和当前角色
/// </summary>
public class RaltavexRole
{
    private readonly Dictionary<long, RaltavexRoleData> roleList = new Dictionary<long, RaltavexRoleData>();
    private long currentID;

    public int GetRoleDataNum()
    {
        return roleList.Count;
    }

    public void AddRoleDataToRoleList(long charID, int classType, string charName, GlobalData globalData, ShareData shareData)
    {
        RaltavexRoleData data = new RaltavexRoleData();
        data.charID = charID;
        data.classType = classType;
        data.charName = charName;
        data.globalData = globalData;
        data.shareData = shareData;
        // Assignment rather than Add, so a duplicate ID replaces the old entry instead of
        // throwing.
        roleList[charID] = data;
    }

    public Dictionary<long, RaltavexRoleData> GetRoleDataList()
    {
        // Returns the live dictionary, not a copy; changes by the caller affect this store.
        return roleList;
    }

    public void DeleteRoleDataByID(long charID)
    {
        roleList.Remove(charID);
    }

    /// <summary>设置角色的数据并把它作为当前角色</summary>
    public void SetRoleDataByID(long charID, long protectMapID, long protectMapConnectID, CharDataObj charData)
    {
        RaltavexRoleData data;
        // Creates a bare entry when the character is missing, so char data can arrive before the
        // list.
        if (!roleList.TryGetValue(charID, out data))
        {
            data = new RaltavexRoleData();
            data.charID = charID;
            roleList[charID] = data;
        }
        data.protectMapID = protectMapID;
        data.protectMapConnectID = protectMapConnectID;
        // Null char data keeps the earlier char data, gold and money.
        if (charData != null)
        {
            data.charData = charData;
            data.gold = charData.gold;
            data.money = charData.money;
        }
        currentID = charID;
    }

    /// <summary>当前角色, 没有时为 null</summary>
    public RaltavexRoleData GetRoleData()
    {
        RaltavexRoleData data;
        roleList.TryGetValue(currentID, out data);
        return data;
    }
}
