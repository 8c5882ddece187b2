/*
 * Handles decoded server notices: each handler updates the RaltavexRole held by net, then raises
 * the matching event through its own RaltavexNetEvent. Because that class's tables are static,
 * subscribers registered on any instance receive these events. Character-list notices add or
 * remove entries, the char-data notice fills one entry and makes it current, and the gold and
 * money notices change the current character. Map, game-entry, match and battle notices are
 * accepted and ignored.
 */
using System.Collections.Generic;
using MessageProtocol;

/// <summary>
/// 服务器通知的处理: 更新角色数据, 触发对应的 RaltavexNetEvent 事件
/// </summary>
public class RaltavexProtocolProcess
{
    public RaltavexNet net;
    /// <summary>
    /// A separate instance, but its events are static, so subscribers on other instances get what
    /// it raises.
    /// </summary>
    private readonly RaltavexNetEvent netEvent = new RaltavexNetEvent();

    public RaltavexProtocolProcess(RaltavexNet net)
    {
        this.net = net;
    }

    public void on_hint_message(short msgid)
    {
        netEvent.CallHintMessage(msgid, string.Empty);
    }

    public void on_char_list_to_client(List<CharInfo> charList)
    {
        // An entry with an existing charId is replaced by new data, which drops any char data,
        // gold or money stored on it.
        foreach (CharInfo info in charList)
            net.role.AddRoleDataToRoleList(info.charId, info.classType, info.charName, info.globalData, info.shareData);
        netEvent.CallRecvCharlist();
    }

    public void on_add_char_to_charlist_client(CharInfo info)
    {
        net.role.AddRoleDataToRoleList(info.charId, info.classType, info.charName, info.globalData, info.shareData);
        netEvent.CallCreateCharSucceed();
    }

    public void on_tell_delete_char(long charId)
    {
        net.role.DeleteRoleDataByID(charId);
        netEvent.CallDeleteCharSucceed(charId);
    }

    public void on_account_has_gameing_char_only_use_it(long charId)
    {
        netEvent.CallCccountHasGameingCharOnlyUseIt(charId);
    }

    public void on_tell_client_load_data()
    {
        netEvent.CallTellClientLoadData();
    }

    public void on_tell_char_data(long notifyrpcsession, long versionid, long chardbid, CharDataObj charData)
    {
        // Makes chardbid the current role, which the gold and money handlers below act on.
        net.role.SetRoleDataByID(chardbid, charData.protectMapID, charData.protectMapConnectID, charData);
        netEvent.CallTellCcharData();
    }

    // 地图、进入游戏、匹配和战斗的通知在 C# 这边没有对应的 RaltavexNetEvent 事件
    public void on_tell_client_load_map(int mapresid, int mapx, int mapz) { }
    public void on_tell_client_enter_game() { }

    public void on_recharge_succeed_add_gold(long gold)
    {
        // Forwarded so a recharge updates gold and raises onTellClientAddGold exactly like a
        // normal gold gain.
        on_tell_client_add_gold(gold);
    }

    public void on_tell_client_add_gold(long gold)
    {
        // Applies the change to the current role: gold 100 plus 30 gives 130, and the event
        // carries the change 30, not the total.
        net.role.GetRoleData().gold += gold;
        netEvent.CallTellClientAddGold(gold);
    }

    public void on_tell_client_dec_gold(long gold)
    {
        // Subtracts the change; no bound is checked, so the stored value can drop below zero.
        net.role.GetRoleData().gold -= gold;
        netEvent.CallTellClientDecGold(gold);
    }

    public void on_tell_client_add_money(long money)
    {
        net.role.GetRoleData().money += money;
        netEvent.CallTellClientAddMoney(money);
    }

    public void on_tell_client_dec_money(long money)
    {
        net.role.GetRoleData().money -= money;
        netEvent.CallTellClientDecMoney(money);
    }

    // 匹配和战斗的通知同样没有对应的事件
    public void on_rsp_room_start_battle(int retcode) { }
    public void on_rsp_start_match(int retcode, string timepars) { }
    public void on_notify_add_player(int team, int id, RoomPlayerInfo info) { }
    public void on_notify_match_success(int second) { }
    public void on_rsp_tell_ready(int teamflag, string info) { }
    public void on_notify_start_battle() { }
    public void on_rsp_tell_start_battle_ready(int retcode, string info) { }
    public void on_notify_enter_battle(string matchinfo) { }
    public void on_notify_frame_update(uint serverframeid, uint delay, string framedata, uint seed, long chaprocessid, long serverstate, long leftsecond, long teamcampid) { }
    public void on_rsp_end_battle(int retcode, string info) { }
    public void on_notify_battle_result(string info, int winflag) { }
}
