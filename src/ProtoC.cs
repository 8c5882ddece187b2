/*
 * Keeps a static registry that maps numeric opcodes and message types to IProtoItem descriptors
 * for client request messages. Install fills it by calling AddItem once per message. AddItem
 * writes the same descriptor into three dictionaries: one keyed by opcode, one by the protobuf
 * struct type and one by its alias type. GetItemByOpcode returns null without logging when the
 * opcode is missing. GetItemByType tries the alias map before the struct map, and logs an error
 * under the SocketNet tag before returning null. Install has to run before any lookup and only
 * once, because the dictionaries start empty and Dictionary.Add rejects repeated keys.
 */
using System;
using System.Collections.Generic;
using Games.PB;

/// <summary>
/// All members are static, so the registry is one process-wide table shared by every caller;
/// nothing here resets it.
/// </summary>
public class ProtoC {
    /// <summary>
    /// Maps item.opcode to its descriptor, and is read only by GetItemByOpcode in this class. Each
    /// key is unique, because AddItem uses Dictionary.Add, which throws on a repeat.
    /// </summary>
    public static Dictionary<int, IProtoItem> opcodeDict = new Dictionary<int, IProtoItem>();
    /// <summary>
    /// Maps item.protoStructType to its descriptor; in Install these are the CMSG_..._Req types.
    /// GetItemByType consults it only after aliasTypeDict misses.
    /// </summary>
    public static Dictionary<System.Type, IProtoItem> typeDict = new Dictionary<Type, IProtoItem>();
    /// <summary>
    /// Maps item.protoStructAliasType to its descriptor; in Install these are the C_..._N types
    /// that also serve as the generic argument of ProtoItem. GetItemByType checks this map first.
    /// </summary>
    public static Dictionary<System.Type, IProtoItem> aliasTypeDict = new Dictionary<Type, IProtoItem>();

    /// <summary>
    /// Registers one descriptor under all three keys. When every Add succeeds, the three
    /// dictionaries each gain exactly one entry, so their counts stay equal. A null item throws
    /// NullReferenceException at the first property read, before any dictionary changes.
    /// </summary>
    public static void AddItem(IProtoItem item)
    {
        // Dictionary.Add throws ArgumentException on a duplicate key and ArgumentNullException on
        // a null key. The three adds are not undone as a group: if the type add below throws, the
        // opcode entry made here stays in opcodeDict.
        opcodeDict.Add(item.opcode, item);
        // This runs only after the opcode add succeeded. A repeated struct type therefore leaves
        // the opcode mapped while the alias entry is never written.
        typeDict.Add(item.protoStructType, item);
        // This runs last, so a repeated alias type leaves both earlier entries in place for this
        // item.
        aliasTypeDict.Add(item.protoStructAliasType, item);
    }

    /// <summary>
    /// Returns the descriptor registered under the number, or null when there is none. Unlike
    /// GetItemByType it logs nothing on a miss, so callers must check for null themselves.
    /// </summary>
    public static IProtoItem GetItemByOpcode(int opcode)
    {
        // The check comes before the indexer because the Dictionary indexer throws
        // KeyNotFoundException for a missing key. For example, 12045 is not registered, so this
        // returns null instead of throwing.
        if (!opcodeDict.ContainsKey(opcode))
        {
            return null;
        }

        // This is the second lookup of the same key. For example, 12046 reaches here and yields
        // the item whose alias type is C_ArenaChallenge_12046.
        return opcodeDict[opcode];
    }

    /// <summary>
    /// Keys are compared as exact Type objects, so a subclass or interface of a registered type
    /// does not match. For example, typeof(C_GetArenaList_12044) hits the alias map,
    /// typeof(CMSG_GetArenaList_Req) misses it and hits the struct map, and typeof(string) misses
    /// both.
    /// </summary>
    public static IProtoItem GetItemByType(System.Type type)
    {
        // The alias map wins when a type appears in both maps. With Install's data the alias and
        // struct types are distinct per entry, so each type hits at most one map.
        if(aliasTypeDict.ContainsKey(type))
            return aliasTypeDict[type];

        // This is reached only when the alias lookup missed. Only a miss here takes the else
        // branch, which logs the type through Loger under the SocketNet tag.
        if(typeDict.ContainsKey(type))
            return typeDict[type];
        else
            Loger.LogTagErrorFormat("SocketNet", "ProtoC 不存在type={0}的ProtoItem", type);

        // This point is reached only through the logging branch, so every null result from this
        // method has already produced one error log.
        return null;
    }

    /// <summary>
    /// Uses the message's runtime type, so an object held in a variable of a base type still
    /// resolves by its concrete class. A null msg throws NullReferenceException at GetType, before
    /// any lookup or log.
    /// </summary>
    public static IProtoItem GetItemByMsg(object msg)
    {
        // It hands off directly, so the alias-first order and the error log on a miss apply here
        // too.
        return GetItemByType(msg.GetType());
    }

    /// <summary>
    /// Fills all three maps from a fixed list of request descriptors. There is no guard against a
    /// second call: that call would throw ArgumentException at the first Add, opcode 12044, and add
    /// nothing, because the first run already holds every key.
    /// </summary>
    public static void Install()
    {
        // Each block builds a ProtoItem whose generic argument is the alias type. The opcode
        // equals the alias name's numeric suffix, here 12044. Both type keys then resolve to this
        // same object through GetItemByType. Every entry in Install passes an empty opcodeMapping
        // array.
        AddItem(new ProtoItem<C_GetArenaList_12044>() {
            opcode = 12044,
            protoStructType = typeof(CMSG_GetArenaList_Req),
            protoStructAliasType = typeof(C_GetArenaList_12044),
            protoStructName = "CMSG_GetArenaList_Req",
            protoStructAliasName = "C_GetArenaList_12044",
            protoFilename = "arena",
            opcodeMapping = new int[]{ },
            note = "获取竞技场列表",
        });

        // The arena entries step by two: 12044, 12046, 12048 and on to 12054. So
        // GetItemByOpcode(12047) returns null while 12046 returns this item.
        AddItem(new ProtoItem<C_ArenaChallenge_12046>() {
            opcode = 12046,
            protoStructType = typeof(CMSG_ArenaChallenge_Req),
            protoStructAliasType = typeof(C_ArenaChallenge_12046),
            protoStructName = "CMSG_ArenaChallenge_Req",
            protoStructAliasName = "C_ArenaChallenge_12046",
            protoFilename = "arena",
            opcodeMapping = new int[]{ },
            note = "向服务器请求竞技场挑战玩家",
        });

        AddItem(new ProtoItem<C_ArenaChangeHero_12048>() {
            opcode = 12048,
            protoStructType = typeof(CMSG_ArenaChangeHero_Req),
            protoStructAliasType = typeof(C_ArenaChangeHero_12048),
            protoStructName = "CMSG_ArenaChangeHero_Req",
            protoStructAliasName = "C_ArenaChangeHero_12048",
            protoFilename = "arena",
            opcodeMapping = new int[]{ },
            note = "通知服务器竞技场选择出战英雄",
        });

        // The name strings repeat the type names as text, but lookups in this class use the Type
        // keys and the opcode, never protoStructName or protoStructAliasName.
        AddItem(new ProtoItem<C_ArenaChangeTrap_12050>() {
            opcode = 12050,
            protoStructType = typeof(CMSG_ArenaChangeTrap_Req),
            protoStructAliasType = typeof(C_ArenaChangeTrap_12050),
            protoStructName = "CMSG_ArenaChangeTrap_Req",
            protoStructAliasName = "C_ArenaChangeTrap_12050",
            protoFilename = "arena",
            opcodeMapping = new int[]{ },
            note = "通知服务器竞技场选择出战英雄",
        });

        AddItem(new ProtoItem<C_GetArenaTicket_12052>() {
            opcode = 12052,
            protoStructType = typeof(CMSG_GetArenaTicket_Req),
            protoStructAliasType = typeof(C_GetArenaTicket_12052),
            protoStructName = "CMSG_GetArenaTicket_Req",
            protoStructAliasName = "C_GetArenaTicket_12052",
            protoFilename = "arena",
            opcodeMapping = new int[]{ },
            note = "向服务器购买竞技场挑战次数",
        });

        // This is the last arena entry. The next block registers 10000, so Install adds entries
        // grouped by protoFilename rather than by rising opcode; the dictionaries do not depend on
        // insertion order.
        AddItem(new ProtoItem<C_ArenaChallengeOver_12054>() {
            opcode = 12054,
            protoStructType = typeof(CMSG_ArenaChallengeOver_Req),
            protoStructAliasType = typeof(C_ArenaChallengeOver_12054),
            protoStructName = "CMSG_ArenaChallengeOver_Req",
            protoStructAliasName = "C_ArenaChallengeOver_12054",
            protoFilename = "arena",
            opcodeMapping = new int[]{ },
            note = "通知服务器竞技场挑战结果",
        });

        // 10000 is the lowest opcode registered in Install. Its protoFilename changes from arena
        // to authorization, and the group has only this entry and 10001.
        AddItem(new ProtoItem<C_FirstAuthorization_10000>() {
            opcode = 10000,
            protoStructType = typeof(CMSG_FirstAuthorization_Req),
            protoStructAliasType = typeof(C_FirstAuthorization_10000),
            protoStructName = "CMSG_FirstAuthorization_Req",
            protoStructAliasName = "C_FirstAuthorization_10000",
            protoFilename = "authorization",
            opcodeMapping = new int[]{ },
            note = "客户端首次登录认证",
        });

        // The opcode directly follows 10000. Opcodes need not leave gaps, only differ from every
        // other registered opcode, or AddItem throws.
        AddItem(new ProtoItem<C_ReconnectOnLossandAuthorization_10001>() {
            opcode = 10001,
            protoStructType = typeof(CMSG_ReconnectOnLossandAuthorization_Req),
            protoStructAliasType = typeof(C_ReconnectOnLossandAuthorization_10001),
            protoStructName = "CMSG_ReconnectOnLossandAuthorization_Req",
            protoStructAliasName = "C_ReconnectOnLossandAuthorization_10001",
            protoFilename = "authorization",
            opcodeMapping = new int[]{ },
            note = "客户端断线重连认证",
        });

        // The battle group spans two ranges: 12031 and 12033 here, then 16031. Grouping by
        // protoFilename does not tie a group to one numeric range.
        AddItem(new ProtoItem<C_EnterCopy_12031>() {
            opcode = 12031,
            protoStructType = typeof(CMSG_EnterCopy_Req),
            protoStructAliasType = typeof(C_EnterCopy_12031),
            protoStructName = "CMSG_EnterCopy_Req",
            protoStructAliasName = "C_EnterCopy_12031",
            protoFilename = "battle",
            opcodeMapping = new int[]{ },
            note = "客户端请求进入副本",
        });

        AddItem(new ProtoItem<C_BattleOver_12033>() {
            opcode = 12033,
            protoStructType = typeof(CMSG_BattleOver_Req),
            protoStructAliasType = typeof(C_BattleOver_12033),
            protoStructName = "CMSG_BattleOver_Req",
            protoStructAliasName = "C_BattleOver_12033",
            protoFilename = "battle",
            opcodeMapping = new int[]{ },
            note = "客户端推送战斗结束",
        });

        // A lookup with typeof(CMSG_BattleSync_Req) misses aliasTypeDict and is answered from
        // typeDict. A lookup with typeof(C_BattleSync_16031) is answered on the first check, and
        // both return this same instance.
        AddItem(new ProtoItem<C_BattleSync_16031>() {
            opcode = 16031,
            protoStructType = typeof(CMSG_BattleSync_Req),
            protoStructAliasType = typeof(C_BattleSync_16031),
            protoStructName = "CMSG_BattleSync_Req",
            protoStructAliasName = "C_BattleSync_16031",
            protoFilename = "battle",
            opcodeMapping = new int[]{ },
            note = "客户端推送消息",
        });

        // The character opcodes 12041 and 12043 interleave with the arena block's 12044 to 12054.
        // Uniqueness across files is what matters, because all groups share one opcode dictionary.
        AddItem(new ProtoItem<C_SaveName_12041>() {
            opcode = 12041,
            protoStructType = typeof(CMSG_SaveName_Req),
            protoStructAliasType = typeof(C_SaveName_12041),
            protoStructName = "CMSG_SaveName_Req",
            protoStructAliasName = "C_SaveName_12041",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "通知服务器保存玩家姓名",
        });

        AddItem(new ProtoItem<C_Novice_Guide_12043>() {
            opcode = 12043,
            protoStructType = typeof(CMSG_Novice_Guide_Req),
            protoStructAliasType = typeof(C_Novice_Guide_12043),
            protoStructName = "CMSG_Novice_Guide_Req",
            protoStructAliasName = "C_Novice_Guide_12043",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "通知服务器完成新手引导",
        });

        // The character group jumps from 12043 to 12090. The numbers in between belong to other
        // groups or are not registered, and those unregistered numbers return null from
        // GetItemByOpcode.
        AddItem(new ProtoItem<C_ActivityChallenge_12090>() {
            opcode = 12090,
            protoStructType = typeof(CMSG_ActivityChallenge_Req),
            protoStructAliasType = typeof(C_ActivityChallenge_12090),
            protoStructName = "CMSG_ActivityChallenge_Req",
            protoStructAliasName = "C_ActivityChallenge_12090",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "请求金币挑战",
        });

        AddItem(new ProtoItem<C_ActivityChallengeOver_12092>() {
            opcode = 12092,
            protoStructType = typeof(CMSG_ActivityChallengeOver_Req),
            protoStructAliasType = typeof(C_ActivityChallengeOver_12092),
            protoStructName = "CMSG_ActivityChallengeOver_Req",
            protoStructAliasName = "C_ActivityChallengeOver_12092",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "金币挑战结果",
        });

        AddItem(new ProtoItem<C_GetStarBox_12111>() {
            opcode = 12111,
            protoStructType = typeof(CMSG_GetStarBox_Req),
            protoStructAliasType = typeof(C_GetStarBox_12111),
            protoStructName = "CMSG_GetStarBox_Req",
            protoStructAliasName = "C_GetStarBox_12111",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "打开宝箱",
        });

        // 12123 and the next entry, 12124, are consecutive, so not every pair of neighbouring
        // entries keeps the two-step spacing seen in the arena block.
        AddItem(new ProtoItem<C_BuySkillPoint_12123>() {
            opcode = 12123,
            protoStructType = typeof(CMSG_BuySkillPoint_Req),
            protoStructAliasType = typeof(C_BuySkillPoint_12123),
            protoStructName = "CMSG_BuySkillPoint_Req",
            protoStructAliasName = "C_BuySkillPoint_12123",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "请求购买技能点",
        });

        AddItem(new ProtoItem<C_UseItem_12124>() {
            opcode = 12124,
            protoStructType = typeof(CMSG_UseItem_Req),
            protoStructAliasType = typeof(C_UseItem_12124),
            protoStructName = "CMSG_UseItem_Req",
            protoStructAliasName = "C_UseItem_12124",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "请求使用道具",
        });

        AddItem(new ProtoItem<C_GetSevenLoginReward_12143>() {
            opcode = 12143,
            protoStructType = typeof(CMSG_GetSevenLoginReward_Req),
            protoStructAliasType = typeof(C_GetSevenLoginReward_12143),
            protoStructName = "CMSG_GetSevenLoginReward_Req",
            protoStructAliasName = "C_GetSevenLoginReward_12143",
            protoFilename = "character",
            opcodeMapping = new int[]{ },
            note = "领取七日登陆奖励",
        });

        // The chat group begins at 12010, lower than the character entries before it, and
        // continues with 12128 and 12130.
        AddItem(new ProtoItem<C_ChannelChat_12010>() {
            opcode = 12010,
            protoStructType = typeof(CMSG_ChannelChat_Req),
            protoStructAliasType = typeof(C_ChannelChat_12010),
            protoStructName = "CMSG_ChannelChat_Req",
            protoStructAliasName = "C_ChannelChat_12010",
            protoFilename = "chat",
            opcodeMapping = new int[]{ },
            note = "客户端请求发送聊天消息",
        });

        AddItem(new ProtoItem<C_SendChatInfo_12128>() {
            opcode = 12128,
            protoStructType = typeof(CMSG_SendChatInfo_Req),
            protoStructAliasType = typeof(C_SendChatInfo_12128),
            protoStructName = "CMSG_SendChatInfo_Req",
            protoStructAliasName = "C_SendChatInfo_12128",
            protoFilename = "chat",
            opcodeMapping = new int[]{ },
            note = "请求发送聊天信息",
        });

        AddItem(new ProtoItem<C_AddBlacklist_12130>() {
            opcode = 12130,
            protoStructType = typeof(CMSG_AddBlacklist_Req),
            protoStructAliasType = typeof(C_AddBlacklist_12130),
            protoStructName = "CMSG_AddBlacklist_Req",
            protoStructAliasName = "C_AddBlacklist_12130",
            protoFilename = "chat",
            opcodeMapping = new int[]{ },
            note = "请求增加黑名单",
        });

        // The copy group holds only this entry, and 12009 is the lowest opcode in the 12000 range
        // registered here.
        AddItem(new ProtoItem<C_AddItem_12009>() {
            opcode = 12009,
            protoStructType = typeof(CMSG_AddItem_Req),
            protoStructAliasType = typeof(C_AddItem_12009),
            protoStructName = "CMSG_AddItem_Req",
            protoStructAliasName = "C_AddItem_12009",
            protoFilename = "copy",
            opcodeMapping = new int[]{ },
            note = "客户端告诉服务器添加道具",
        });

        AddItem(new ProtoItem<C_GetPlayerFriends_12071>() {
            opcode = 12071,
            protoStructType = typeof(CMSG_GetPlayerFriends_Req),
            protoStructAliasType = typeof(C_GetPlayerFriends_12071),
            protoStructName = "CMSG_GetPlayerFriends_Req",
            protoStructAliasName = "C_GetPlayerFriends_12071",
            protoFilename = "friend",
            opcodeMapping = new int[]{ },
            note = "客户端请求获取玩家好友列表",
        });

        AddItem(new ProtoItem<C_SendFriendRequest_12073>() {
            opcode = 12073,
            protoStructType = typeof(CMSG_SendFriendRequest_Req),
            protoStructAliasType = typeof(C_SendFriendRequest_12073),
            protoStructName = "CMSG_SendFriendRequest_Req",
            protoStructAliasName = "C_SendFriendRequest_12073",
            protoFilename = "friend",
            opcodeMapping = new int[]{ },
            note = "客户端发送申请添加好友请求",
        });

        // The alias type name and protoStructName differ beyond their prefixes here. Both strings
        // still match the two typeof expressions in this block exactly, and those types are the
        // keys AddItem stores.
        AddItem(new ProtoItem<C_Handle_Frienduest_12075>() {
            opcode = 12075,
            protoStructType = typeof(CMSG_Handle_Friend_Request_Req),
            protoStructAliasType = typeof(C_Handle_Frienduest_12075),
            protoStructName = "CMSG_Handle_Friend_Request_Req",
            protoStructAliasName = "C_Handle_Frienduest_12075",
            protoFilename = "friend",
            opcodeMapping = new int[]{ },
            note = "客户端发送处理好友申请请求",
        });

        AddItem(new ProtoItem<C_DeleteFriend_12077>() {
            opcode = 12077,
            protoStructType = typeof(CMSG_DeleteFriend_Req),
            protoStructAliasType = typeof(C_DeleteFriend_12077),
            protoStructName = "CMSG_DeleteFriend_Req",
            protoStructAliasName = "C_DeleteFriend_12077",
            protoFilename = "friend",
            opcodeMapping = new int[]{ },
            note = "客户端请求删除好友",
        });

        AddItem(new ProtoItem<C_Send_Gift_To_Friend_12080>() {
            opcode = 12080,
            protoStructType = typeof(CMSG_Send_Gift_To_Friend_Req),
            protoStructAliasType = typeof(C_Send_Gift_To_Friend_12080),
            protoStructName = "CMSG_Send_Gift_To_Friend_Req",
            protoStructAliasName = "C_Send_Gift_To_Friend_12080",
            protoFilename = "friend",
            opcodeMapping = new int[]{ },
            note = "客户端请求发送礼物给好友",
        });

        // The friend group runs 12071, 12073, 12075, 12077, 12080 and ends here at 12085, so the
        // spacing inside a group is not fixed.
        AddItem(new ProtoItem<C_SearchPlayer_12085>() {
            opcode = 12085,
            protoStructType = typeof(CMSG_SearchPlayer_Req),
            protoStructAliasType = typeof(C_SearchPlayer_12085),
            protoStructName = "CMSG_SearchPlayer_Req",
            protoStructAliasName = "C_SearchPlayer_12085",
            protoFilename = "friend",
            opcodeMapping = new int[]{ },
            note = "客户端发送申请添加好友请求",
        });

        // The hero group starts at 12003, the lowest of its opcodes, and later reaches into the
        // 16000 range with 16026 and 16028.
        AddItem(new ProtoItem<C_SelectInitializedHero_12003>() {
            opcode = 12003,
            protoStructType = typeof(CMSG_SelectInitializedHero_Req),
            protoStructAliasType = typeof(C_SelectInitializedHero_12003),
            protoStructName = "CMSG_SelectInitializedHero_Req",
            protoStructAliasName = "C_SelectInitializedHero_12003",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "选择初始英雄",
        });

        AddItem(new ProtoItem<C_UnitLevelingUp_12006>() {
            opcode = 12006,
            protoStructType = typeof(CMSG_UnitLevelingUp_Req),
            protoStructAliasType = typeof(C_UnitLevelingUp_12006),
            protoStructName = "CMSG_UnitLevelingUp_Req",
            protoStructAliasName = "C_UnitLevelingUp_12006",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "玩家请求升级英雄",
        });

        AddItem(new ProtoItem<C_HeroSkillLevelingUp_12027>() {
            opcode = 12027,
            protoStructType = typeof(CMSG_HeroSkillLevelingUp_Req),
            protoStructAliasType = typeof(C_HeroSkillLevelingUp_12027),
            protoStructName = "CMSG_HeroSkillLevelingUp_Req",
            protoStructAliasName = "C_HeroSkillLevelingUp_12027",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "英雄技能升级",
        });

        AddItem(new ProtoItem<C_ResetHeroSkillLevel_12029>() {
            opcode = 12029,
            protoStructType = typeof(CMSG_ResetHeroSkillLevel_Req),
            protoStructAliasType = typeof(C_ResetHeroSkillLevel_12029),
            protoStructName = "CMSG_ResetHeroSkillLevel_Req",
            protoStructAliasName = "C_ResetHeroSkillLevel_12029",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "英雄技能重置",
        });

        AddItem(new ProtoItem<C_UnlockHero_12113>() {
            opcode = 12113,
            protoStructType = typeof(CMSG_UnlockHero_Req),
            protoStructAliasType = typeof(C_UnlockHero_12113),
            protoStructName = "CMSG_UnlockHero_Req",
            protoStructAliasName = "C_UnlockHero_12113",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "解锁英雄",
        });

        AddItem(new ProtoItem<C_HeroStarLevelup_12115>() {
            opcode = 12115,
            protoStructType = typeof(CMSG_HeroStarLevelup_Req),
            protoStructAliasType = typeof(C_HeroStarLevelup_12115),
            protoStructName = "CMSG_HeroStarLevelup_Req",
            protoStructAliasName = "C_HeroStarLevelup_12115",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "英雄升星请求",
        });

        AddItem(new ProtoItem<C_CompoundHeroUpgradeEquip_12117>() {
            opcode = 12117,
            protoStructType = typeof(CMSG_CompoundHeroUpgradeEquip_Req),
            protoStructAliasType = typeof(C_CompoundHeroUpgradeEquip_12117),
            protoStructName = "CMSG_CompoundHeroUpgradeEquip_Req",
            protoStructAliasName = "C_CompoundHeroUpgradeEquip_12117",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "合成英雄升级所需要的装备请求",
        });

        AddItem(new ProtoItem<C_HeroUpgradeStairs_12119>() {
            opcode = 12119,
            protoStructType = typeof(CMSG_HeroUpgradeStairs_Req),
            protoStructAliasType = typeof(C_HeroUpgradeStairs_12119),
            protoStructName = "CMSG_HeroUpgradeStairs_Req",
            protoStructAliasName = "C_HeroUpgradeStairs_12119",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "英雄升阶请求",
        });

        // This entry and the next, 16028, sit beside team-group opcodes such as 16024 and 16034.
        // They stay distinct keys because each number is used once.
        AddItem(new ProtoItem<C_HeroSetting_16026>() {
            opcode = 16026,
            protoStructType = typeof(CMSG_HeroSetting_Req),
            protoStructAliasType = typeof(C_HeroSetting_16026),
            protoStructName = "CMSG_HeroSetting_Req",
            protoStructAliasName = "C_HeroSetting_16026",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "客户端请求设置阵容",
        });

        AddItem(new ProtoItem<C_SelectHeroByBattleFormation_16028>() {
            opcode = 16028,
            protoStructType = typeof(CMSG_SelectHeroByBattleFormation_Req),
            protoStructAliasType = typeof(C_SelectHeroByBattleFormation_16028),
            protoStructName = "CMSG_SelectHeroByBattleFormation_Req",
            protoStructAliasName = "C_SelectHeroByBattleFormation_16028",
            protoFilename = "hero",
            opcodeMapping = new int[]{ },
            note = "客户端请求选择出战阵容",
        });

        // The horse_race_lamp group has a single entry, and 10008 is the highest of the
        // 10000-range opcodes registered here.
        AddItem(new ProtoItem<C_Add_Web_Notice_10008>() {
            opcode = 10008,
            protoStructType = typeof(CMSG_Add_Web_Notice_Req),
            protoStructAliasType = typeof(C_Add_Web_Notice_10008),
            protoStructName = "CMSG_Add_Web_Notice_Req",
            protoStructAliasName = "C_Add_Web_Notice_10008",
            protoFilename = "horse_race_lamp",
            opcodeMapping = new int[]{ },
            note = "客户端增加后台公告",
        });

        // The mail opcodes 12061 and 12062 are consecutive. The rest of the group, 12065, 12067,
        // 12069 and 12088, is spaced irregularly.
        AddItem(new ProtoItem<C_ReadMail_12061>() {
            opcode = 12061,
            protoStructType = typeof(CMSG_ReadMail_Req),
            protoStructAliasType = typeof(C_ReadMail_12061),
            protoStructName = "CMSG_ReadMail_Req",
            protoStructAliasName = "C_ReadMail_12061",
            protoFilename = "mail",
            opcodeMapping = new int[]{ },
            note = "更新邮件为已读状态",
        });

        AddItem(new ProtoItem<C_GetMailReward_12062>() {
            opcode = 12062,
            protoStructType = typeof(CMSG_GetMailReward_Req),
            protoStructAliasType = typeof(C_GetMailReward_12062),
            protoStructName = "CMSG_GetMailReward_Req",
            protoStructAliasName = "C_GetMailReward_12062",
            protoFilename = "mail",
            opcodeMapping = new int[]{ },
            note = "客户端请求收取邮件奖励",
        });

        AddItem(new ProtoItem<C_DeleteMail_12065>() {
            opcode = 12065,
            protoStructType = typeof(CMSG_DeleteMail_Req),
            protoStructAliasType = typeof(C_DeleteMail_12065),
            protoStructName = "CMSG_DeleteMail_Req",
            protoStructAliasName = "C_DeleteMail_12065",
            protoFilename = "mail",
            opcodeMapping = new int[]{ },
            note = "客户端请求删除单封邮件",
        });

        AddItem(new ProtoItem<C_DeleteAllReadMail_12067>() {
            opcode = 12067,
            protoStructType = typeof(CMSG_DeleteAllReadMail_Req),
            protoStructAliasType = typeof(C_DeleteAllReadMail_12067),
            protoStructName = "CMSG_DeleteAllReadMail_Req",
            protoStructAliasName = "C_DeleteAllReadMail_12067",
            protoFilename = "mail",
            opcodeMapping = new int[]{ },
            note = "客户端请求一键删除所有已读邮件",
        });

        AddItem(new ProtoItem<C_GetAllMailReward_12069>() {
            opcode = 12069,
            protoStructType = typeof(CMSG_GetAllMailReward_Req),
            protoStructAliasType = typeof(C_GetAllMailReward_12069),
            protoStructName = "CMSG_GetAllMailReward_Req",
            protoStructAliasName = "C_GetAllMailReward_12069",
            protoFilename = "mail",
            opcodeMapping = new int[]{ },
            note = "客户端请求一键领取所有邮件奖励",
        });

        // Although its protoFilename is mail, the opcode 12088 lies between the friend entries
        // 12085 and the character entry 12090 numerically, which shows the numbers are not
        // allocated per file.
        AddItem(new ProtoItem<C_GetFriendGiftAndSendBack_12088>() {
            opcode = 12088,
            protoStructType = typeof(CMSG_GetFriendGiftAndSendBack_Req),
            protoStructAliasType = typeof(C_GetFriendGiftAndSendBack_12088),
            protoStructName = "CMSG_GetFriendGiftAndSendBack_Req",
            protoStructAliasName = "C_GetFriendGiftAndSendBack_12088",
            protoFilename = "mail",
            opcodeMapping = new int[]{ },
            note = "领取并回赠",
        });

        // The ranks group holds 12056 and 12058, filling the gap left between arena's 12054 and
        // mail's 12061.
        AddItem(new ProtoItem<C_GetRankingList_12056>() {
            opcode = 12056,
            protoStructType = typeof(CMSG_GetRankingList_Req),
            protoStructAliasType = typeof(C_GetRankingList_12056),
            protoStructName = "CMSG_GetRankingList_Req",
            protoStructAliasName = "C_GetRankingList_12056",
            protoFilename = "ranks",
            opcodeMapping = new int[]{ },
            note = "获取排行榜列表",
        });

        AddItem(new ProtoItem<C_GetRankingListPlayerInfo_12058>() {
            opcode = 12058,
            protoStructType = typeof(CMSG_GetRankingListPlayerInfo_Req),
            protoStructAliasType = typeof(C_GetRankingListPlayerInfo_12058),
            protoStructName = "CMSG_GetRankingListPlayerInfo_Req",
            protoStructAliasName = "C_GetRankingListPlayerInfo_12058",
            protoFilename = "ranks",
            opcodeMapping = new int[]{ },
            note = "获取排行榜列表玩家信息",
        });

        // The task group has a single entry. A lookup with typeof(C_GetTaskReward_12038) or with
        // opcode 12038 both return this same descriptor object.
        AddItem(new ProtoItem<C_GetTaskReward_12038>() {
            opcode = 12038,
            protoStructType = typeof(CMSG_GetTaskReward_Req),
            protoStructAliasType = typeof(C_GetTaskReward_12038),
            protoStructName = "CMSG_GetTaskReward_Req",
            protoStructAliasName = "C_GetTaskReward_12038",
            protoFilename = "task",
            opcodeMapping = new int[]{ },
            note = "客户端请求获取任务奖励",
        });

        // The team group opens in the 10000 range with 10005. Its remaining entries are 12025 and
        // a run of 16000-range opcodes from 16003 to 16043.
        AddItem(new ProtoItem<C_InviteFriendJoinTeam_10005>() {
            opcode = 10005,
            protoStructType = typeof(CMSG_InviteFriendJoinTeam_Req),
            protoStructAliasType = typeof(C_InviteFriendJoinTeam_10005),
            protoStructName = "CMSG_InviteFriendJoinTeam_Req",
            protoStructAliasName = "C_InviteFriendJoinTeam_10005",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "邀请好友加入队伍",
        });

        AddItem(new ProtoItem<C_CreateTeamCopy_12025>() {
            opcode = 12025,
            protoStructType = typeof(CMSG_CreateTeamCopy_Req),
            protoStructAliasType = typeof(C_CreateTeamCopy_12025),
            protoStructName = "CMSG_CreateTeamCopy_Req",
            protoStructAliasName = "C_CreateTeamCopy_12025",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端请求创建组队副本",
        });

        // From here the team entries run 16003, 16005, 16008, 16011, 16013, 16021, 16024, 16034,
        // 16037, 16040 and 16043, with uneven gaps between them.
        AddItem(new ProtoItem<C_SignUpTeamCopy_16003>() {
            opcode = 16003,
            protoStructType = typeof(CMSG_SignUpTeamCopy_Req),
            protoStructAliasType = typeof(C_SignUpTeamCopy_16003),
            protoStructName = "CMSG_SignUpTeamCopy_Req",
            protoStructAliasName = "C_SignUpTeamCopy_16003",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端请求报名组队副本",
        });

        AddItem(new ProtoItem<C_CancelTeamCopy_16005>() {
            opcode = 16005,
            protoStructType = typeof(CMSG_CancelTeamCopy_Req),
            protoStructAliasType = typeof(C_CancelTeamCopy_16005),
            protoStructName = "CMSG_CancelTeamCopy_Req",
            protoStructAliasName = "C_CancelTeamCopy_16005",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端请求取消报名组队副本",
        });

        AddItem(new ProtoItem<C_LeaveTeamCopy_16008>() {
            opcode = 16008,
            protoStructType = typeof(CMSG_LeaveTeamCopy_Req),
            protoStructAliasType = typeof(C_LeaveTeamCopy_16008),
            protoStructName = "CMSG_LeaveTeamCopy_Req",
            protoStructAliasName = "C_LeaveTeamCopy_16008",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端请求离开组队副本",
        });

        AddItem(new ProtoItem<C_ConfirmEnteringTeamCopy_16011>() {
            opcode = 16011,
            protoStructType = typeof(CMSG_ConfirmEnteringTeamCopy_Req),
            protoStructAliasType = typeof(C_ConfirmEnteringTeamCopy_16011),
            protoStructName = "CMSG_ConfirmEnteringTeamCopy_Req",
            protoStructAliasName = "C_ConfirmEnteringTeamCopy_16011",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端请求确认进入组队副本",
        });

        AddItem(new ProtoItem<C_RefuseEnteringTeamCopy_16013>() {
            opcode = 16013,
            protoStructType = typeof(CMSG_RefuseEnteringTeamCopy_Req),
            protoStructAliasType = typeof(C_RefuseEnteringTeamCopy_16013),
            protoStructName = "CMSG_RefuseEnteringTeamCopy_Req",
            protoStructAliasName = "C_RefuseEnteringTeamCopy_16013",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端请求拒绝进入组队副本",
        });

        AddItem(new ProtoItem<C_LoadingProgress_16021>() {
            opcode = 16021,
            protoStructType = typeof(CMSG_LoadingProgress_Req),
            protoStructAliasType = typeof(C_LoadingProgress_16021),
            protoStructName = "CMSG_LoadingProgress_Req",
            protoStructAliasName = "C_LoadingProgress_16021",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端上报自己加载地图进度",
        });

        AddItem(new ProtoItem<C_ConfirmPreparingEnterGame_16024>() {
            opcode = 16024,
            protoStructType = typeof(CMSG_ConfirmPreparingEnterGame_Req),
            protoStructAliasType = typeof(C_ConfirmPreparingEnterGame_16024),
            protoStructName = "CMSG_ConfirmPreparingEnterGame_Req",
            protoStructAliasName = "C_ConfirmPreparingEnterGame_16024",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端确认进入游戏",
        });

        // 16034 falls between the battle entry 16031 and the next team entry 16037. Because all
        // opcodes share one map, adding a new 16000-range message needs a number not already taken
        // here.
        AddItem(new ProtoItem<C_HandleTeamInvitation_16034>() {
            opcode = 16034,
            protoStructType = typeof(CMSG_HandleTeamInvitation_Req),
            protoStructAliasType = typeof(C_HandleTeamInvitation_16034),
            protoStructName = "CMSG_HandleTeamInvitation_Req",
            protoStructAliasName = "C_HandleTeamInvitation_16034",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "客户端处理组队邀请（接受或拒绝）",
        });

        AddItem(new ProtoItem<C_SetSpeaker_16037>() {
            opcode = 16037,
            protoStructType = typeof(CMSG_SetSpeaker_Req),
            protoStructAliasType = typeof(C_SetSpeaker_16037),
            protoStructName = "CMSG_SetSpeaker_Req",
            protoStructAliasName = "C_SetSpeaker_16037",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "打开/关闭麦克风",
        });

        AddItem(new ProtoItem<C_SetRadio_16040>() {
            opcode = 16040,
            protoStructType = typeof(CMSG_SetRadio_Req),
            protoStructAliasType = typeof(C_SetRadio_16040),
            protoStructName = "CMSG_SetRadio_Req",
            protoStructAliasName = "C_SetRadio_16040",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "打开/关闭声音",
        });

        // 16043 is the highest opcode registered in Install; GetItemByOpcode returns null for any
        // larger number.
        AddItem(new ProtoItem<C_BattleChat_16043>() {
            opcode = 16043,
            protoStructType = typeof(CMSG_BattleChat_Req),
            protoStructAliasType = typeof(C_BattleChat_16043),
            protoStructName = "CMSG_BattleChat_Req",
            protoStructAliasName = "C_BattleChat_16043",
            protoFilename = "team",
            opcodeMapping = new int[]{ },
            note = "多人聊天消息",
        });

        // The trap group starts at 12019 and steps by two through 12023. It then jumps to 12133
        // through 12141, again stepping by two.
        AddItem(new ProtoItem<C_ActivePrisonSkill_12019>() {
            opcode = 12019,
            protoStructType = typeof(CMSG_ActivePrisonSkill_Req),
            protoStructAliasType = typeof(C_ActivePrisonSkill_12019),
            protoStructName = "CMSG_ActivePrisonSkill_Req",
            protoStructAliasName = "C_ActivePrisonSkill_12019",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "解锁机关技能",
        });

        AddItem(new ProtoItem<C_ClosePrisonSkill_12021>() {
            opcode = 12021,
            protoStructType = typeof(CMSG_ClosePrisonSkill_Req),
            protoStructAliasType = typeof(C_ClosePrisonSkill_12021),
            protoStructName = "CMSG_ClosePrisonSkill_Req",
            protoStructAliasName = "C_ClosePrisonSkill_12021",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "关闭机关技能",
        });

        AddItem(new ProtoItem<C_ResetPrisonSkill_12023>() {
            opcode = 12023,
            protoStructType = typeof(CMSG_ResetPrisonSkill_Req),
            protoStructAliasType = typeof(C_ResetPrisonSkill_12023),
            protoStructName = "CMSG_ResetPrisonSkill_Req",
            protoStructAliasName = "C_ResetPrisonSkill_12023",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "重置机关技能",
        });

        // A repeated struct or alias type in any block would make AddItem throw partway through
        // Install, leaving every earlier entry registered and every later one missing.
        AddItem(new ProtoItem<C_UnlockTrap_12133>() {
            opcode = 12133,
            protoStructType = typeof(CMSG_UnlockTrap_Req),
            protoStructAliasType = typeof(C_UnlockTrap_12133),
            protoStructName = "CMSG_UnlockTrap_Req",
            protoStructAliasName = "C_UnlockTrap_12133",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "解锁机关",
        });

        AddItem(new ProtoItem<C_TrapStarLevelup_12135>() {
            opcode = 12135,
            protoStructType = typeof(CMSG_TrapStarLevelup_Req),
            protoStructAliasType = typeof(C_TrapStarLevelup_12135),
            protoStructName = "CMSG_TrapStarLevelup_Req",
            protoStructAliasName = "C_TrapStarLevelup_12135",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "机关升星请求",
        });

        AddItem(new ProtoItem<C_TrapTransformAttr_12137>() {
            opcode = 12137,
            protoStructType = typeof(CMSG_TrapTransformAttr_Req),
            protoStructAliasType = typeof(C_TrapTransformAttr_12137),
            protoStructName = "CMSG_TrapTransformAttr_Req",
            protoStructAliasName = "C_TrapTransformAttr_12137",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "机关改造属性请求",
        });

        AddItem(new ProtoItem<C_TrapInlayCrystal_12139>() {
            opcode = 12139,
            protoStructType = typeof(CMSG_TrapInlayCrystal_Req),
            protoStructAliasType = typeof(C_TrapInlayCrystal_12139),
            protoStructName = "CMSG_TrapInlayCrystal_Req",
            protoStructAliasName = "C_TrapInlayCrystal_12139",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "机关镶嵌水晶请求",
        });

        AddItem(new ProtoItem<C_TrapCompoundCrystal_12141>() {
            opcode = 12141,
            protoStructType = typeof(CMSG_TrapCompoundCrystal_Req),
            protoStructAliasType = typeof(C_TrapCompoundCrystal_12141),
            protoStructName = "CMSG_TrapCompoundCrystal_Req",
            protoStructAliasName = "C_TrapCompoundCrystal_12141",
            protoFilename = "trap",
            opcodeMapping = new int[]{ },
            note = "机关合成水晶请求",
        });

        // The weapon group steps by two from 12096 to 12104, then uses 12107 and 12108, which are
        // consecutive.
        AddItem(new ProtoItem<C_Weapon_Levelup_12096>() {
            opcode = 12096,
            protoStructType = typeof(CMSG_Weapon_Levelup_Req),
            protoStructAliasType = typeof(C_Weapon_Levelup_12096),
            protoStructName = "CMSG_Weapon_Levelup_Req",
            protoStructAliasName = "C_Weapon_Levelup_12096",
            protoFilename = "weapon",
            opcodeMapping = new int[]{ },
            note = "客户端请求武器升级",
        });

        AddItem(new ProtoItem<C_Weapon_Starup_12098>() {
            opcode = 12098,
            protoStructType = typeof(CMSG_Weapon_Starup_Req),
            protoStructAliasType = typeof(C_Weapon_Starup_12098),
            protoStructName = "CMSG_Weapon_Starup_Req",
            protoStructAliasName = "C_Weapon_Starup_12098",
            protoFilename = "weapon",
            opcodeMapping = new int[]{ },
            note = "客户端请求武器升星",
        });

        AddItem(new ProtoItem<C_Weapon_Awake_12100>() {
            opcode = 12100,
            protoStructType = typeof(CMSG_Weapon_Awake_Req),
            protoStructAliasType = typeof(C_Weapon_Awake_12100),
            protoStructName = "CMSG_Weapon_Awake_Req",
            protoStructAliasName = "C_Weapon_Awake_12100",
            protoFilename = "weapon",
            opcodeMapping = new int[]{ },
            note = "客户端请求武器觉醒",
        });

        AddItem(new ProtoItem<C_Weapon_Gradeup_12102>() {
            opcode = 12102,
            protoStructType = typeof(CMSG_Weapon_Gradeup_Req),
            protoStructAliasType = typeof(C_Weapon_Gradeup_12102),
            protoStructName = "CMSG_Weapon_Gradeup_Req",
            protoStructAliasName = "C_Weapon_Gradeup_12102",
            protoFilename = "weapon",
            opcodeMapping = new int[]{ },
            note = "客户端请求武器升阶",
        });

        AddItem(new ProtoItem<C_Weapon_Recycling_12104>() {
            opcode = 12104,
            protoStructType = typeof(CMSG_Weapon_Recycling_Req),
            protoStructAliasType = typeof(C_Weapon_Recycling_12104),
            protoStructName = "CMSG_Weapon_Recycling_Req",
            protoStructAliasName = "C_Weapon_Recycling_12104",
            protoFilename = "weapon",
            opcodeMapping = new int[]{ },
            note = "客户端请求回收武器强化资源",
        });

        AddItem(new ProtoItem<C_ComposeWeapon_12107>() {
            opcode = 12107,
            protoStructType = typeof(CMSG_ComposeWeapon_Req),
            protoStructAliasType = typeof(C_ComposeWeapon_12107),
            protoStructName = "CMSG_ComposeWeapon_Req",
            protoStructAliasName = "C_ComposeWeapon_12107",
            protoFilename = "weapon",
            opcodeMapping = new int[]{ },
            note = "客户端请求合并武器碎片",
        });

        // This is the last registration. Once it returns without an exception, opcodeDict,
        // typeDict and aliasTypeDict hold the same number of entries, one per block in Install.
        AddItem(new ProtoItem<C_ConvertWeaponFragment_12108>() {
            opcode = 12108,
            protoStructType = typeof(CMSG_ConvertWeaponFragment_Req),
            protoStructAliasType = typeof(C_ConvertWeaponFragment_12108),
            protoStructName = "CMSG_ConvertWeaponFragment_Req",
            protoStructAliasName = "C_ConvertWeaponFragment_12108",
            protoFilename = "weapon",
            opcodeMapping = new int[]{ },
            note = "客户端请求使用万能碎片",
        });
    }
}
