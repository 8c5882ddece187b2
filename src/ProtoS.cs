/*
 * Keeps a process-wide registry of protobuf message descriptors, so one descriptor can be found
 * from a numeric opcode or from a message type. Install builds one ProtoItem per message and hands
 * each to AddItem. AddItem stores that same instance in three static dictionaries: one keyed by
 * opcode, one by structure type and one by alias type. GetItemByOpcode reads the opcode table,
 * while GetItemByType and GetItemByMsg try the alias table before the structure-type table, so
 * either type of a pair leads to the same descriptor. Only AddItem fills the tables, so lookups
 * made before Install find nothing, and a second Install throws on its first repeated key.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

/// <summary>
/// PB协议分发器
/// </summary>
public class ProtoS
{
	/// <summary>
	/// Opcode table, holding one key per registered descriptor. Dictionary.Add rejects a key that
	/// is already present, so a second descriptor with a used opcode throws ArgumentException
	/// rather than replacing the first one. Nothing here ever removes or clears entries, so the
	/// table only grows for the life of the process.
	/// </summary>
	public static Dictionary<int, IProtoItem> opcodeDict = new Dictionary<int, IProtoItem>();
	/// <summary>
	/// Structure-type table keyed by each descriptor's protoStructType, for example
	/// typeof(SMSG_ArenaList_Ntf) for opcode 12045. Keys are Type objects compared by identity, so
	/// only the exact runtime type matches. A subclass of a registered type, or a different type
	/// with the same name, is not found here.
	/// </summary>
	public static Dictionary<Type, IProtoItem> typeDict = new Dictionary<Type, IProtoItem>();
    /// <summary>
    /// Alias-type table keyed by protoStructAliasType, for example
    /// typeof(Games.PB.S_ArenaList_12045) for opcode 12045. It holds the same descriptor instances
    /// as the other two tables and is the first table GetItemByType consults.
    /// </summary>
    public static Dictionary<Type, IProtoItem> aliasTypeDict = new Dictionary<Type, IProtoItem>();

	/// <summary>
	/// Registers one descriptor in all three tables: by opcode, then by structure type, then by
	/// alias type. The three Add calls are independent and nothing is rolled back. If the opcode is
	/// new but the structure type is already a key, the second Add throws after the opcode entry
	/// was stored, and the descriptor stays reachable by opcode only. A null protoStructType or
	/// protoStructAliasType makes the matching Add throw ArgumentNullException at the same point in
	/// the sequence.
	/// </summary>
	public static void AddItem(IProtoItem item)
	{
		//注开发规范阅协议的管理文档保证opcode全局唯一性
		opcodeDict.Add (item.opcode, item);

		// This key lets a message whose runtime type is the structure class resolve to this
		// descriptor. Without it, GetItemByType would fall through to the error log for those
		// messages.
		typeDict.Add (item.protoStructType, item);
        // This key lets the alias class resolve as well. The two type tables are checked for
        // duplicates separately. A Type that is already another descriptor's structure type is
        // therefore still accepted here, and GetItemByType would then return the alias owner,
        // because it looks in this table first.
        aliasTypeDict.Add(item.protoStructAliasType, item);
	}

	/// <summary>
	/// Returns the descriptor for an opcode, or null when the opcode was never registered, and logs
	/// nothing in either case. For example, after Install, 12045 returns the arena-list descriptor,
	/// while 12046 has no entry and yields null. Callers must test for null before reading any
	/// field of the result.
	/// </summary>
	public static IProtoItem GetItemByOpcode(int opcode)
	{
		// The ContainsKey test comes before the indexer because the indexer throws
		// KeyNotFoundException for a missing key. This guard turns an unknown opcode into a null
		// return.
		if (!opcodeDict.ContainsKey(opcode)) {
			return null;
		}

		// Reached only after ContainsKey succeeded, so the indexer cannot throw here. It returns
		// the instance AddItem stored, not a copy.
		return opcodeDict[opcode];
	}

	/// <summary>
	/// Resolves a descriptor from a Type in two steps, alias table first and structure-type table
	/// second. Both typeof(Games.PB.S_ArenaList_12045) and typeof(SMSG_ArenaList_Ntf) return the
	/// same 12045 descriptor, the first from the alias table and the second after the alias check
	/// misses. A Type found in neither table logs an error and returns null. A null argument makes
	/// the first ContainsKey throw ArgumentNullException before anything is logged.
	/// </summary>
	public static IProtoItem GetItemByType(Type type)
	{
        // The alias table is checked first, so it wins whenever the same Type is a key in both
        // tables. A hit here returns at once and never touches typeDict.
        if (aliasTypeDict.ContainsKey(type))
        {
            return aliasTypeDict[type];
        }

        // Reached only when the alias lookup missed, which is the normal path for messages whose
        // runtime type is the structure class.
        if (typeDict.ContainsKey (type)) {
			return typeDict [type];
		} else {
			// Only a miss in both tables is logged, under the SocketNet tag with the Type inserted
			// into the message. A hit in either table returns silently.
			Loger.LogTagErrorFormat ("SocketNet", "ProtoS 不存在type={0}的ProtoItem",type);
		}
		// Reached only after the error log, so a null from this method always comes with a log
		// entry, unlike a null from GetItemByOpcode.
		return null;
	}

	/// <summary>
	/// Looks up by the object's runtime type, so the message must be an instance of exactly a
	/// registered structure or alias type. A null msg throws NullReferenceException from GetType
	/// before any lookup is made. An unregistered type logs through GetItemByType and returns null.
	/// </summary>
	public static IProtoItem GetItemByMsg(object msg)
	{
		// The runtime type, not the declared type of the variable, is what reaches the lookup. A
		// message passed as object still resolves to its own descriptor.
		return GetItemByType (msg.GetType ());
	}

	/// <summary>
	/// Fills the three tables, one AddItem per message. In each entry the alias type's name ends in
	/// the entry's opcode, and the structure type's name ends in _Ntf or _Resp. The name strings
	/// repeat the two type names but are not used by any lookup here, which keys only on opcode and
	/// Type. Entries are grouped by protoFilename in alphabetical order and listed by ascending
	/// opcode within each group. A repeated opcode or type makes its AddItem throw, and the
	/// exception leaves Install, so every entry after it stays unregistered.
	/// </summary>
	public static void Install()
	{
        // Arena group, six entries on the odd opcodes 12045 to 12055. In this entry, as in every
        // entry below, the ProtoItem generic argument is the same type as protoStructAliasType,
        // and opcodeMapping is an empty array.
        AddItem(new ProtoItem<Games.PB.S_ArenaList_12045>()
        {
            opcode = 12045,
            protoStructType = typeof(SMSG_ArenaList_Ntf),
            protoStructAliasType = typeof(Games.PB.S_ArenaList_12045),
            protoStructName = "SMSG_ArenaList_Ntf",
            protoStructAliasName = "S_ArenaList_12045",
            protoFilename = "arena",
            opcodeMapping = new int[] { },
            note = "返回竞技场列表"
        });

        // Each entry's object initializer assigns all its fields before AddItem is called, so
        // AddItem always sees the final code and types.
        AddItem(new ProtoItem<Games.PB.S_ArenaChallenge_12047>()
        {
            opcode = 12047,
            protoStructType = typeof(SMSG_ArenaChallenge_Resp),
            protoStructAliasType = typeof(Games.PB.S_ArenaChallenge_12047),
            protoStructName = "SMSG_ArenaChallenge_Resp",
            protoStructAliasName = "S_ArenaChallenge_12047",
            protoFilename = "arena",
            opcodeMapping = new int[] { },
            note = "服务器返回是否可以竞技场挑战玩家"
        });

        // Because the arena opcodes step by two, the even numbers 12046, 12048, 12050, 12052 and
        // 12054 are never registered, and GetItemByOpcode returns null for each of them.
        AddItem(new ProtoItem<Games.PB.S_ArenaChangeHero_12049>()
        {
            opcode = 12049,
            protoStructType = typeof(SMSG_ArenaChangeHero_Resp),
            protoStructAliasType = typeof(Games.PB.S_ArenaChangeHero_12049),
            protoStructName = "SMSG_ArenaChangeHero_Resp",
            protoStructAliasName = "S_ArenaChangeHero_12049",
            protoFilename = "arena",
            opcodeMapping = new int[] { },
            note = "响应客户端竞技场选择出战英雄"
        });

        // Alias S_ArenaChangeTrap_12051 and structure SMSG_ArenaChangeTrap_Resp share the
        // ArenaChangeTrap stem, and GetItemByMsg on an instance of either type returns this one
        // descriptor.
        AddItem(new ProtoItem<Games.PB.S_ArenaChangeTrap_12051>()
        {
            opcode = 12051,
            protoStructType = typeof(SMSG_ArenaChangeTrap_Resp),
            protoStructAliasType = typeof(Games.PB.S_ArenaChangeTrap_12051),
            protoStructName = "SMSG_ArenaChangeTrap_Resp",
            protoStructAliasName = "S_ArenaChangeTrap_12051",
            protoFilename = "arena",
            opcodeMapping = new int[] { },
            note = "响应客户端竞技场选择出战英雄"
        });

        // protoFilename is only a string field on the descriptor. Entries with the same label,
        // such as the six arena entries, register independently and share no state beyond the
        // three static tables.
        AddItem(new ProtoItem<Games.PB.S_GetArenaTicket_12053>()
        {
            opcode = 12053,
            protoStructType = typeof(SMSG_GetArenaTicket_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetArenaTicket_12053),
            protoStructName = "SMSG_GetArenaTicket_Resp",
            protoStructAliasName = "S_GetArenaTicket_12053",
            protoFilename = "arena",
            opcodeMapping = new int[] { },
            note = "返回购买竞技场挑战次数结果"
        });

        // Last arena entry. The authorization group that follows restarts at 10002, so ascending
        // order holds only inside each protoFilename group, not across the whole method.
        AddItem(new ProtoItem<Games.PB.S_ArenaChallengeOver_12055>()
		{
			opcode = 12055,
			protoStructType = typeof(SMSG_ArenaChallengeOver_Resp),
            protoStructAliasType = typeof(Games.PB.S_ArenaChallengeOver_12055),
			protoStructName = "SMSG_ArenaChallengeOver_Resp",
            protoStructAliasName = "S_ArenaChallengeOver_12055",
			protoFilename = "arena",
			opcodeMapping = new int[]{},
			note = "响应客户端竞技场挑战结果"
		});
        // Authorization group of five. It mixes 10002 to 10004 with 15001 and 15002, so one
        // protoFilename label can span several opcode ranges.
        AddItem(new ProtoItem<Games.PB.S_FirstAuthorization_10002>()
        {
            opcode = 10002,
            protoStructType = typeof(SMSG_FirstAuthorization_Resp),
            protoStructAliasType = typeof(Games.PB.S_FirstAuthorization_10002),
            protoStructName = "SMSG_FirstAuthorization_Resp",
            protoStructAliasName = "S_FirstAuthorization_10002",
            protoFilename = "authorization",
            opcodeMapping = new int[] { },
            note = "客户端登录认证结果"
        });

        // As for every entry, this descriptor instance is shared by reference across all three
        // tables. A later change to one of its fields would therefore be seen through every lookup
        // path, by opcode or by either type.
        AddItem(new ProtoItem<Games.PB.S_ConnectToNewGateway_10003>()
        {
            opcode = 10003,
            protoStructType = typeof(SMSG_ConnectToNewGateway_Ntf),
            protoStructAliasType = typeof(Games.PB.S_ConnectToNewGateway_10003),
            protoStructName = "SMSG_ConnectToNewGateway_Ntf",
            protoStructAliasName = "S_ConnectToNewGateway_10003",
            protoFilename = "authorization",
            opcodeMapping = new int[] { },
            note = "通知客户端连接新网关"
        });

        // GetItemByOpcode(10004) and GetItemByType(typeof(SMSG_AccountDuplicateLogin_Ntf)) reach
        // this same object: the first through the opcode table, the second after the alias table
        // misses and the structure-type table hits.
        AddItem(new ProtoItem<Games.PB.S_AccountDuplicateLogin_10004>()
        {
            opcode = 10004,
            protoStructType = typeof(SMSG_AccountDuplicateLogin_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AccountDuplicateLogin_10004),
            protoStructName = "SMSG_AccountDuplicateLogin_Ntf",
            protoStructAliasName = "S_AccountDuplicateLogin_10004",
            protoFilename = "authorization",
            opcodeMapping = new int[] { },
            note = "通知客户端账号重复登录"
        });

        // 15001 is listed under authorization even though it is numerically far above 10004.
        // GetItemByOpcode finds it directly by number, whatever its group or position in this
        // method.
        AddItem(new ProtoItem<Games.PB.S_SyncServerTimestamp_15001>()
        {
            opcode = 15001,
            protoStructType = typeof(SMSG_SyncServerTimestamp_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncServerTimestamp_15001),
            protoStructName = "SMSG_SyncServerTimestamp_Ntf",
            protoStructAliasName = "S_SyncServerTimestamp_15001",
            protoFilename = "authorization",
            opcodeMapping = new int[] { },
            note = "同步服务器时间(utc)"
        });

        // 15002 closes the authorization group. With 15001 it is one of only two 15xxx codes
        // registered before the character group.
        AddItem(new ProtoItem<Games.PB.S_SyncRandomFactor_15002>()
        {
            opcode = 15002,
            protoStructType = typeof(SMSG_SyncRandomFactor_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncRandomFactor_15002),
            protoStructName = "SMSG_SyncRandomFactor_Ntf",
            protoStructAliasName = "S_SyncRandomFactor_15002",
            protoFilename = "authorization",
            opcodeMapping = new int[] { },
            note = "同步随机因子"
        });

        // Battle group of four: 12032 and 12034 from the 12xxx range, then 16032 and 16033 from
        // the 16xxx range.
        AddItem(new ProtoItem<Games.PB.S_EnterCopy_12032>()
        {
            opcode = 12032,
            protoStructType = typeof(SMSG_EnterCopy_Resp),
            protoStructAliasType = typeof(Games.PB.S_EnterCopy_12032),
            protoStructName = "SMSG_EnterCopy_Resp",
            protoStructAliasName = "S_EnterCopy_12032",
            protoFilename = "battle",
            opcodeMapping = new int[] { },
            note = "响应客户端进入副本"
        });

        // S_EnterCopy_12032 above and S_BattleOver_12034 here are different alias types. Their
        // opcodes differ by two, so 12033 is left unregistered between them.
        AddItem(new ProtoItem<Games.PB.S_BattleOver_12034>()
        {
            opcode = 12034,
            protoStructType = typeof(SMSG_BattleOver_Ntf),
            protoStructAliasType = typeof(Games.PB.S_BattleOver_12034),
            protoStructName = "SMSG_BattleOver_Ntf",
            protoStructAliasName = "S_BattleOver_12034",
            protoFilename = "battle",
            opcodeMapping = new int[] { },
            note = "服务器广播战斗结束"
        });

        // 16032 and 16033 are the highest opcodes in the battle group and also the highest
        // registered anywhere in Install. Any number above 16045 that is not one of these two
        // returns null from GetItemByOpcode.
        AddItem(new ProtoItem<Games.PB.S_BattleSync_16032>()
        {
            opcode = 16032,
            protoStructType = typeof(SMSG_BattleSync_Ntf),
            protoStructAliasType = typeof(Games.PB.S_BattleSync_16032),
            protoStructName = "SMSG_BattleSync_Ntf",
            protoStructAliasName = "S_BattleSync_16032",
            protoFilename = "battle",
            opcodeMapping = new int[] { },
            note = "服务器广播消息"
        });

        // Alias S_BattleLinestate_16033 ends the battle group. The next group, character, starts
        // back at 12001.
        AddItem(new ProtoItem<Games.PB.S_BattleLinestate_16033>()
        {
            opcode = 16033,
            protoStructType = typeof(SMSG_BattleLinestate_Ntf),
            protoStructAliasType = typeof(Games.PB.S_BattleLinestate_16033),
            protoStructName = "SMSG_BattleLinestate_Ntf",
            protoStructAliasName = "S_BattleLinestate_16033",
            protoFilename = "battle",
            opcodeMapping = new int[] { },
            note = "服务器广播玩家离线、上线"
        });

        // Character group, eighteen entries from 12001 to 15004 in ascending order, the second
        // largest group after team.
        AddItem(new ProtoItem<Games.PB.S_SyncRoleInfo_12001>()
        {
            opcode = 12001,
            protoStructType = typeof(SMSG_SyncRoleInfo_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncRoleInfo_12001),
            protoStructName = "SMSG_SyncRoleInfo_Ntf",
            protoStructAliasName = "S_SyncRoleInfo_12001",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "同步角色信息"
        });

        // 12008 and the later 12040 use separate structure and alias types. Nothing in this
        // registry links them beyond the shared character label.
        AddItem(new ProtoItem<Games.PB.S_RemoveCoin_12008>()
        {
            opcode = 12008,
            protoStructType = typeof(SMSG_RemoveCoin_Ntf),
            protoStructAliasType = typeof(Games.PB.S_RemoveCoin_12008),
            protoStructName = "SMSG_RemoveCoin_Ntf",
            protoStructAliasName = "S_RemoveCoin_12008",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "通知客户端扣除货币"
        });

        // 12014 sits between 12008 and 12035 in this group, and the trap group later registers
        // 12015. Adjacent numbers can therefore belong to different labels.
        AddItem(new ProtoItem<Games.PB.S_SyncPhysicalStrength_12014>()
        {
            opcode = 12014,
            protoStructType = typeof(SMSG_SyncPhysicalStrength_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncPhysicalStrength_12014),
            protoStructName = "SMSG_SyncPhysicalStrength_Ntf",
            protoStructAliasName = "S_SyncPhysicalStrength_12014",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "同步体力值"
        });

        // Alias S_SyncRoleInfo2_12035 differs from S_SyncRoleInfo_12001 in both its stem and its
        // number, so the two types are separate keys in every table, and a message of one type
        // never resolves to the other's descriptor.
        AddItem(new ProtoItem<Games.PB.S_SyncRoleInfo2_12035>()
        {
            opcode = 12035,
            protoStructType = typeof(SMSG_SyncRoleInfo2_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncRoleInfo2_12035),
            protoStructName = "SMSG_SyncRoleInfo2_Ntf",
            protoStructAliasName = "S_SyncRoleInfo2_12035",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "同步角色信息2"
        });

        // 12040 falls between the task group's 12039 and this group's 12042. Opcode order and
        // group order do not line up.
        AddItem(new ProtoItem<Games.PB.S_AddCoin_12040>()
        {
            opcode = 12040,
            protoStructType = typeof(SMSG_AddCoin_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddCoin_12040),
            protoStructName = "SMSG_AddCoin_Ntf",
            protoStructAliasName = "S_AddCoin_12040",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "通知客户端获得货币"
        });

        // The alias name string S_SaveName_12042 equals the simple name of the alias type in the
        // same initializer. That holds for every entry, but nothing here checks it.
        AddItem(new ProtoItem<Games.PB.S_SaveName_12042>()
        {
            opcode = 12042,
            protoStructType = typeof(SMSG_SaveName_Resp),
            protoStructAliasType = typeof(Games.PB.S_SaveName_12042),
            protoStructName = "SMSG_SaveName_Resp",
            protoStructAliasName = "S_SaveName_12042",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "响应客户端保存玩家姓名"
        });

        // 12091 and 12093 are consecutive odd codes in this group. 12092 is not registered, so it
        // yields null.
        AddItem(new ProtoItem<Games.PB.S_ActivityChallenge_12091>()
        {
            opcode = 12091,
            protoStructType = typeof(SMSG_ActivityChallenge_Resp),
            protoStructAliasType = typeof(Games.PB.S_ActivityChallenge_12091),
            protoStructName = "SMSG_ActivityChallenge_Resp",
            protoStructAliasName = "S_ActivityChallenge_12091",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "响应金币挑战请求"
        });

        AddItem(new ProtoItem<Games.PB.S_ActivityChallengeOver_12093>()
        {
            opcode = 12093,
            protoStructType = typeof(SMSG_ActivityChallengeOver_Resp),
            protoStructAliasType = typeof(Games.PB.S_ActivityChallengeOver_12093),
            protoStructName = "SMSG_ActivityChallengeOver_Resp",
            protoStructAliasName = "S_ActivityChallengeOver_12093",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "响应金币挑战结果"
        });

        // 12094 directly follows 12093, so the character group mixes steps of one and two between
        // its codes.
        AddItem(new ProtoItem<Games.PB.S_UnlockFunction_12094>()
        {
            opcode = 12094,
            protoStructType = typeof(SMSG_UnlockFunction_Ntf),
            protoStructAliasType = typeof(Games.PB.S_UnlockFunction_12094),
            protoStructName = "SMSG_UnlockFunction_Ntf",
            protoStructAliasName = "S_UnlockFunction_12094",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "解锁功能"
        });

        // 12112 comes after a jump from 12094. The hero group later fills 12114 to 12120 in that
        // gap's upper part.
        AddItem(new ProtoItem<Games.PB.S_GetStarBox_12112>()
        {
            opcode = 12112,
            protoStructType = typeof(SMSG_GetStarBox_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetStarBox_12112),
            protoStructName = "SMSG_GetStarBox_Resp",
            protoStructAliasName = "S_GetStarBox_12112",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "打开宝箱结果"
        });

        AddItem(new ProtoItem<Games.PB.S_UpdateSkillPoint_12121>()
        {
            opcode = 12121,
            protoStructType = typeof(SMSG_UpdateSkillPoint_Ntf),
            protoStructAliasType = typeof(Games.PB.S_UpdateSkillPoint_12121),
            protoStructName = "SMSG_UpdateSkillPoint_Ntf",
            protoStructAliasName = "S_UpdateSkillPoint_12121",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "通知客户端更新技能点"
        });

        // The longest type names in the file still follow the same pattern: the alias name ends in
        // 12122, and the structure name ends in _Ntf.
        AddItem(new ProtoItem<Games.PB.S_UpdateSkillPointAutoRevertTimestamp_12122>()
        {
            opcode = 12122,
            protoStructType = typeof(SMSG_UpdateSkillPointAutoRevertTimestamp_Ntf),
            protoStructAliasType = typeof(Games.PB.S_UpdateSkillPointAutoRevertTimestamp_12122),
            protoStructName = "SMSG_UpdateSkillPointAutoRevertTimestamp_Ntf",
            protoStructAliasName = "S_UpdateSkillPointAutoRevertTimestamp_12122",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "通知客户端更新技能点自动回复时间戳"
        });

        // 12125 sits between the horse_race_lamp codes 12095 and 12126, which shows again that
        // numeric neighbours can carry different protoFilename labels.
        AddItem(new ProtoItem<Games.PB.S_UseItem_12125>()
        {
            opcode = 12125,
            protoStructType = typeof(SMSG_UseItem_Resp),
            protoStructAliasType = typeof(Games.PB.S_UseItem_12125),
            protoStructName = "SMSG_UseItem_Resp",
            protoStructAliasName = "S_UseItem_12125",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "请求使用道具返回"
        });

        // 12132 is registered here, while 12131 belongs to chat and 12134 to trap. 12133 has no
        // entry.
        AddItem(new ProtoItem<Games.PB.S_SyncChatServerList_12132>()
        {
            opcode = 12132,
            protoStructType = typeof(SMSG_SyncChatServerList_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncChatServerList_12132),
            protoStructName = "SMSG_SyncChatServerList_Ntf",
            protoStructAliasName = "S_SyncChatServerList_12132",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "同步聊天服列表"
        });

        // 12144 and 12145 are consecutive. The next character entries jump to 15003.
        AddItem(new ProtoItem<Games.PB.S_GetSevenLoginReward_12144>()
        {
            opcode = 12144,
            protoStructType = typeof(SMSG_GetSevenLoginReward_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetSevenLoginReward_12144),
            protoStructName = "SMSG_GetSevenLoginReward_Resp",
            protoStructAliasName = "S_GetSevenLoginReward_12144",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "领取七日登陆奖励返回"
        });

        AddItem(new ProtoItem<Games.PB.S_AddTechPointByPlayer_12145>()
        {
            opcode = 12145,
            protoStructType = typeof(SMSG_AddTechPointByPlayer_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddTechPointByPlayer_12145),
            protoStructName = "SMSG_AddTechPointByPlayer_Ntf",
            protoStructAliasName = "S_AddTechPointByPlayer_12145",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "玩家增加科技点"
        });

        // 15003 and 15004 close the character group and are its only 15xxx codes.
        AddItem(new ProtoItem<Games.PB.S_LevelingUpByPlayer_15003>()
        {
            opcode = 15003,
            protoStructType = typeof(SMSG_LevelingUpByPlayer_Ntf),
            protoStructAliasType = typeof(Games.PB.S_LevelingUpByPlayer_15003),
            protoStructName = "SMSG_LevelingUpByPlayer_Ntf",
            protoStructAliasName = "S_LevelingUpByPlayer_15003",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "主角升级"
        });

        AddItem(new ProtoItem<Games.PB.S_AddExpByPlayer_15004>()
        {
            opcode = 15004,
            protoStructType = typeof(SMSG_AddExpByPlayer_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddExpByPlayer_15004),
            protoStructName = "SMSG_AddExpByPlayer_Ntf",
            protoStructAliasName = "S_AddExpByPlayer_15004",
            protoFilename = "character",
            opcodeMapping = new int[] { },
            note = "主角增加经验"
        });

        // Chat group of three: 12011, 12129 and 12131.
        AddItem(new ProtoItem<Games.PB.S_ChannelChat_12011>()
        {
            opcode = 12011,
            protoStructType = typeof(SMSG_ChannelChat_Resp),
            protoStructAliasType = typeof(Games.PB.S_ChannelChat_12011),
            protoStructName = "SMSG_ChannelChat_Resp",
            protoStructAliasName = "S_ChannelChat_12011",
            protoFilename = "chat",
            opcodeMapping = new int[] { },
            note = "服务器响应客户端聊天请求"
        });

        // 12129 and 12131 frame 12130, which is not registered in any group, so
        // GetItemByOpcode(12130) returns null.
        AddItem(new ProtoItem<Games.PB.S_AddChatInfo_12129>()
        {
            opcode = 12129,
            protoStructType = typeof(SMSG_AddChatInfo_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddChatInfo_12129),
            protoStructName = "SMSG_AddChatInfo_Ntf",
            protoStructAliasName = "S_AddChatInfo_12129",
            protoFilename = "chat",
            opcodeMapping = new int[] { },
            note = "通知前端添加的聊天信息"
        });

        AddItem(new ProtoItem<Games.PB.S_AddBlacklist_12131>()
        {
            opcode = 12131,
            protoStructType = typeof(SMSG_AddBlacklist_Resp),
            protoStructAliasType = typeof(Games.PB.S_AddBlacklist_12131),
            protoStructName = "SMSG_AddBlacklist_Resp",
            protoStructAliasName = "S_AddBlacklist_12131",
            protoFilename = "chat",
            opcodeMapping = new int[] { },
            note = "通知前端添加黑名单结果"
        });

        // Common holds a single entry, 15007. It is found by opcode or by either of its two types
        // like any other descriptor, and its number directly follows the item group's 15005 and
        // 15006.
        AddItem(new ProtoItem<Games.PB.S_ErrorCode_15007>()
        {
            opcode = 15007,
            protoStructType = typeof(SMSG_ErrorCode_Ntf),
            protoStructAliasType = typeof(Games.PB.S_ErrorCode_15007),
            protoStructName = "SMSG_ErrorCode_Ntf",
            protoStructAliasName = "S_ErrorCode_15007",
            protoFilename = "common",
            opcodeMapping = new int[] { },
            note = "通知错误码"
        });

        // Friend group of ten entries from 12072 to 12086, all in the 12xxx range.
        AddItem(new ProtoItem<Games.PB.S_GetPlayerFriends_12072>()
        {
            opcode = 12072,
            protoStructType = typeof(SMSG_GetPlayerFriends_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetPlayerFriends_12072),
            protoStructName = "SMSG_GetPlayerFriends_Resp",
            protoStructAliasName = "S_GetPlayerFriends_12072",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器返回好友列表信息"
        });

        AddItem(new ProtoItem<Games.PB.S_SendFriendRequest_12074>()
        {
            opcode = 12074,
            protoStructType = typeof(SMSG_SendFriendRequest_Resp),
            protoStructAliasType = typeof(Games.PB.S_SendFriendRequest_12074),
            protoStructName = "SMSG_SendFriendRequest_Resp",
            protoStructAliasName = "S_SendFriendRequest_12074",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器返回申请提交结"
        });

        // The underscores in Handle_Friend_Request are part of both type names and are copied
        // unchanged into the two name strings.
        AddItem(new ProtoItem<Games.PB.S_Handle_Friend_Request_12076>()
        {
            opcode = 12076,
            protoStructType = typeof(SMSG_Handle_Friend_Request_Resp),
            protoStructAliasType = typeof(Games.PB.S_Handle_Friend_Request_12076),
            protoStructName = "SMSG_Handle_Friend_Request_Resp",
            protoStructAliasName = "S_Handle_Friend_Request_12076",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器返回处理好友申请结果"
        });

        AddItem(new ProtoItem<Games.PB.S_DeleteFriend_12078>()
        {
            opcode = 12078,
            protoStructType = typeof(SMSG_DeleteFriend_Resp),
            protoStructAliasType = typeof(Games.PB.S_DeleteFriend_12078),
            protoStructName = "SMSG_DeleteFriend_Resp",
            protoStructAliasName = "S_DeleteFriend_12078",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器返回删除好友结果"
        });

        // 12079 directly follows 12078 with an _Ntf structure type instead of _Resp, so adjacent
        // codes in this group are not always two apart.
        AddItem(new ProtoItem<Games.PB.S_FriendBeDeleted_12079>()
        {
            opcode = 12079,
            protoStructType = typeof(SMSG_FriendBeDeleted_Ntf),
            protoStructAliasType = typeof(Games.PB.S_FriendBeDeleted_12079),
            protoStructName = "SMSG_FriendBeDeleted_Ntf",
            protoStructAliasName = "S_FriendBeDeleted_12079",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器通知好友关系被解除"
        });

        AddItem(new ProtoItem<Games.PB.S_Send_Gift_To_Friend_12081>()
        {
            opcode = 12081,
            protoStructType = typeof(SMSG_Send_Gift_To_Friend_Resp),
            protoStructAliasType = typeof(Games.PB.S_Send_Gift_To_Friend_12081),
            protoStructName = "SMSG_Send_Gift_To_Friend_Resp",
            protoStructAliasName = "S_Send_Gift_To_Friend_12081",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器返回发送礼物结果"
        });

        // 12082, 12083 and 12084 are consecutive _Ntf entries. Each has its own types, so each
        // message class maps back to exactly one of these codes.
        AddItem(new ProtoItem<Games.PB.S_FriendsStatusChanged_12082>()
        {
            opcode = 12082,
            protoStructType = typeof(SMSG_FriendsStatusChanged_Ntf),
            protoStructAliasType = typeof(Games.PB.S_FriendsStatusChanged_12082),
            protoStructName = "SMSG_FriendsStatusChanged_Ntf",
            protoStructAliasName = "S_FriendsStatusChanged_12082",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器通知客户端好友状态更新"
        });

        AddItem(new ProtoItem<Games.PB.S_NewFriendRequestArrived_12083>()
        {
            opcode = 12083,
            protoStructType = typeof(SMSG_NewFriendRequestArrived_Ntf),
            protoStructAliasType = typeof(Games.PB.S_NewFriendRequestArrived_12083),
            protoStructName = "SMSG_NewFriendRequestArrived_Ntf",
            protoStructAliasName = "S_NewFriendRequestArrived_12083",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器通知有好友申请到达"
        });

        AddItem(new ProtoItem<Games.PB.S_FriendRequestBeAccepted_12084>()
        {
            opcode = 12084,
            protoStructType = typeof(SMSG_FriendRequestBeAccepted_Ntf),
            protoStructAliasType = typeof(Games.PB.S_FriendRequestBeAccepted_12084),
            protoStructName = "SMSG_FriendRequestBeAccepted_Ntf",
            protoStructAliasName = "S_FriendRequestBeAccepted_12084",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器通知有新好友信息"
        });

        // Its note is 12074's with a final 果 added. As above, the note has no effect on
        // registration.
        AddItem(new ProtoItem<Games.PB.S_SearchPlayer_12086>()
        {
            opcode = 12086,
            protoStructType = typeof(SMSG_SearchPlayer_Resp),
            protoStructAliasType = typeof(Games.PB.S_SearchPlayer_12086),
            protoStructName = "SMSG_SearchPlayer_Resp",
            protoStructAliasName = "S_SearchPlayer_12086",
            protoFilename = "friend",
            opcodeMapping = new int[] { },
            note = "服务器返回申请提交结果"
        });

        // Hero group of twelve entries: ten in 12004 to 12120, then 16027 and 16029.
        AddItem(new ProtoItem<Games.PB.S_SelectInitializedHero_12004>()
        {
            opcode = 12004,
            protoStructType = typeof(SMSG_SelectInitializedHero_Resp),
            protoStructAliasType = typeof(Games.PB.S_SelectInitializedHero_12004),
            protoStructName = "SMSG_SelectInitializedHero_Resp",
            protoStructAliasName = "S_SelectInitializedHero_12004",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "选择初始英雄"
        });

        AddItem(new ProtoItem<Games.PB.S_AddHero_12005>()
        {
            opcode = 12005,
            protoStructType = typeof(SMSG_AddHero_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddHero_12005),
            protoStructName = "SMSG_AddHero_Ntf",
            protoStructAliasName = "S_AddHero_12005",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "获得新英雄"
        });

        // S_UnitLevelingUp_12007 is an alias distinct from the weapon group's
        // S_Weapon_Levelup_12097. Similar words in names have no effect on lookups, which use only
        // Type identity.
        AddItem(new ProtoItem<Games.PB.S_UnitLevelingUp_12007>()
        {
            opcode = 12007,
            protoStructType = typeof(SMSG_UnitLevelingUp_Resp),
            protoStructAliasType = typeof(Games.PB.S_UnitLevelingUp_12007),
            protoStructName = "SMSG_UnitLevelingUp_Resp",
            protoStructAliasName = "S_UnitLevelingUp_12007",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "服务器回应玩家请求升级英雄"
        });

        AddItem(new ProtoItem<Games.PB.S_HeroSkillLevelingUp_12028>()
        {
            opcode = 12028,
            protoStructType = typeof(SMSG_HeroSkillLevelingUp_Resp),
            protoStructAliasType = typeof(Games.PB.S_HeroSkillLevelingUp_12028),
            protoStructName = "SMSG_HeroSkillLevelingUp_Resp",
            protoStructAliasName = "S_HeroSkillLevelingUp_12028",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "英雄技能升级"
        });

        AddItem(new ProtoItem<Games.PB.S_ResetHeroSkillLevel_12030>()
        {
            opcode = 12030,
            protoStructType = typeof(SMSG_ResetHeroSkillLevel_Resp),
            protoStructAliasType = typeof(Games.PB.S_ResetHeroSkillLevel_12030),
            protoStructName = "SMSG_ResetHeroSkillLevel_Resp",
            protoStructAliasName = "S_ResetHeroSkillLevel_12030",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "英雄技能重置"
        });

        // 12036 is followed numerically by the task group's 12037, so a scan by opcode would
        // alternate between hero and task entries.
        AddItem(new ProtoItem<Games.PB.S_HeroSkillInfo_12036>()
        {
            opcode = 12036,
            protoStructType = typeof(SMSG_HeroSkillInfo_Ntf),
            protoStructAliasType = typeof(Games.PB.S_HeroSkillInfo_12036),
            protoStructName = "SMSG_HeroSkillInfo_Ntf",
            protoStructAliasName = "S_HeroSkillInfo_12036",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "英雄技能信息"
        });

        AddItem(new ProtoItem<Games.PB.S_UnlockHero_12114>()
        {
            opcode = 12114,
            protoStructType = typeof(SMSG_UnlockHero_Resp),
            protoStructAliasType = typeof(Games.PB.S_UnlockHero_12114),
            protoStructName = "SMSG_UnlockHero_Resp",
            protoStructAliasName = "S_UnlockHero_12114",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "解锁英雄结果"
        });

        // 12116, 12118 and 12120 step by two, and 12114 before them does too, leaving the odd
        // numbers between them unregistered.
        AddItem(new ProtoItem<Games.PB.S_HeroStarLevelup_12116>()
        {
            opcode = 12116,
            protoStructType = typeof(SMSG_HeroStarLevelup_Resp),
            protoStructAliasType = typeof(Games.PB.S_HeroStarLevelup_12116),
            protoStructName = "SMSG_HeroStarLevelup_Resp",
            protoStructAliasName = "S_HeroStarLevelup_12116",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "英雄升星结果"
        });

        AddItem(new ProtoItem<Games.PB.S_CompoundHeroUpgradeEquip_12118>()
        {
            opcode = 12118,
            protoStructType = typeof(SMSG_CompoundHeroUpgradeEquip_Resp),
            protoStructAliasType = typeof(Games.PB.S_CompoundHeroUpgradeEquip_12118),
            protoStructName = "SMSG_CompoundHeroUpgradeEquip_Resp",
            protoStructAliasName = "S_CompoundHeroUpgradeEquip_12118",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "合成英雄升级所需要的装备结果"
        });

        AddItem(new ProtoItem<Games.PB.S_HeroUpgradeStairs_12120>()
        {
            opcode = 12120,
            protoStructType = typeof(SMSG_HeroUpgradeStairs_Resp),
            protoStructAliasType = typeof(Games.PB.S_HeroUpgradeStairs_12120),
            protoStructName = "SMSG_HeroUpgradeStairs_Resp",
            protoStructAliasName = "S_HeroUpgradeStairs_12120",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "英雄升阶结果"
        });

        // 16027 and 16029 fall between team's 16025 and 16030. Numeric neighbours in the 16xxx
        // range belong to two different labels.
        AddItem(new ProtoItem<Games.PB.S_HeroSetting_16027>()
        {
            opcode = 16027,
            protoStructType = typeof(SMSG_HeroSetting_Resp),
            protoStructAliasType = typeof(Games.PB.S_HeroSetting_16027),
            protoStructName = "SMSG_HeroSetting_Resp",
            protoStructAliasName = "S_HeroSetting_16027",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "响应客户端设置阵容"
        });

        AddItem(new ProtoItem<Games.PB.S_SelectHeroByBattleFormation_16029>()
        {
            opcode = 16029,
            protoStructType = typeof(SMSG_SelectHeroByBattleFormation_Resp),
            protoStructAliasType = typeof(Games.PB.S_SelectHeroByBattleFormation_16029),
            protoStructName = "SMSG_SelectHeroByBattleFormation_Resp",
            protoStructAliasName = "S_SelectHeroByBattleFormation_16029",
            protoFilename = "hero",
            opcodeMapping = new int[] { },
            note = "响应客户端选择出战阵容"
        });

        // horse_race_lamp group of three: 12095, then 12126 and 12127.
        AddItem(new ProtoItem<Games.PB.S_Add_Horse_Race_lamp_12095>()
        {
            opcode = 12095,
            protoStructType = typeof(SMSG_Add_Horse_Race_lamp_Ntf),
            protoStructAliasType = typeof(Games.PB.S_Add_Horse_Race_lamp_12095),
            protoStructName = "SMSG_Add_Horse_Race_lamp_Ntf",
            protoStructAliasName = "S_Add_Horse_Race_lamp_12095",
            protoFilename = "horse_race_lamp",
            opcodeMapping = new int[] { },
            note = "服务器通知客户端增加跑马灯消息"
        });

        AddItem(new ProtoItem<Games.PB.S_AddNotice_12126>()
        {
            opcode = 12126,
            protoStructType = typeof(SMSG_AddNotice_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddNotice_12126),
            protoStructName = "SMSG_AddNotice_Ntf",
            protoStructAliasName = "S_AddNotice_12126",
            protoFilename = "horse_race_lamp",
            opcodeMapping = new int[] { },
            note = "通知前端增加公告"
        });

        // 12126 and 12127 are consecutive _Ntf entries. Their alias types differ only in stem and
        // number, which is enough to keep them apart as keys.
        AddItem(new ProtoItem<Games.PB.S_DeleteNotice_12127>()
        {
            opcode = 12127,
            protoStructType = typeof(SMSG_DeleteNotice_Ntf),
            protoStructAliasType = typeof(Games.PB.S_DeleteNotice_12127),
            protoStructName = "SMSG_DeleteNotice_Ntf",
            protoStructAliasName = "S_DeleteNotice_12127",
            protoFilename = "horse_race_lamp",
            opcodeMapping = new int[] { },
            note = "通知前端公告删除公告"
        });

        // Item group of three: 12064, then 15005 and 15006.
        AddItem(new ProtoItem<Games.PB.S_ItemCountChanged_12064>()
        {
            opcode = 12064,
            protoStructType = typeof(SMSG_ItemCountChanged_Ntf),
            protoStructAliasType = typeof(Games.PB.S_ItemCountChanged_12064),
            protoStructName = "SMSG_ItemCountChanged_Ntf",
            protoStructAliasName = "S_ItemCountChanged_12064",
            protoFilename = "item",
            opcodeMapping = new int[] { },
            note = "通知客户端道具数量变化"
        });

        AddItem(new ProtoItem<Games.PB.S_AddItem_15005>()
        {
            opcode = 15005,
            protoStructType = typeof(SMSG_AddItem_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddItem_15005),
            protoStructName = "SMSG_AddItem_Ntf",
            protoStructAliasName = "S_AddItem_15005",
            protoFilename = "item",
            opcodeMapping = new int[] { },
            note = "获得道具"
        });

        // 15006 is immediately followed numerically by the common group's 15007, registered
        // earlier in Install. Order of registration does not matter as long as no key repeats.
        AddItem(new ProtoItem<Games.PB.S_RemoveItem_15006>()
        {
            opcode = 15006,
            protoStructType = typeof(SMSG_RemoveItem_Ntf),
            protoStructAliasType = typeof(Games.PB.S_RemoveItem_15006),
            protoStructName = "SMSG_RemoveItem_Ntf",
            protoStructAliasName = "S_RemoveItem_15006",
            protoFilename = "item",
            opcodeMapping = new int[] { },
            note = "删除道具"
        });

        // Mail group of seven entries from 12060 to 12089.
        AddItem(new ProtoItem<Games.PB.S_UserMailInfo_12060>()
        {
            opcode = 12060,
            protoStructType = typeof(SMSG_UserMailInfo_Ntf),
            protoStructAliasType = typeof(Games.PB.S_UserMailInfo_12060),
            protoStructName = "SMSG_UserMailInfo_Ntf",
            protoStructAliasName = "S_UserMailInfo_12060",
            protoFilename = "mail",
            opcodeMapping = new int[] { },
            note = "推送玩家邮件信息给客户端"
        });

        // 12063 sits between this group's 12060 and 12066, while the item group's 12064 falls
        // inside that span.
        AddItem(new ProtoItem<Games.PB.S_GetMailReward_12063>()
        {
            opcode = 12063,
            protoStructType = typeof(SMSG_GetMailReward_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetMailReward_12063),
            protoStructName = "SMSG_GetMailReward_Resp",
            protoStructAliasName = "S_GetMailReward_12063",
            protoFilename = "mail",
            opcodeMapping = new int[] { },
            note = "服务器返回收取邮件奖励结果"
        });

        AddItem(new ProtoItem<Games.PB.S_DeleteMail_12066>()
        {
            opcode = 12066,
            protoStructType = typeof(SMSG_DeleteMail_Resp),
            protoStructAliasType = typeof(Games.PB.S_DeleteMail_12066),
            protoStructName = "SMSG_DeleteMail_Resp",
            protoStructAliasName = "S_DeleteMail_12066",
            protoFilename = "mail",
            opcodeMapping = new int[] { },
            note = "服务器返回客户端请求删除单封邮件回包"
        });

        AddItem(new ProtoItem<Games.PB.S_DeleteAllReadMail_12068>()
        {
            opcode = 12068,
            protoStructType = typeof(SMSG_DeleteAllReadMail_Resp),
            protoStructAliasType = typeof(Games.PB.S_DeleteAllReadMail_12068),
            protoStructName = "SMSG_DeleteAllReadMail_Resp",
            protoStructAliasName = "S_DeleteAllReadMail_12068",
            protoFilename = "mail",
            opcodeMapping = new int[] { },
            note = "服务器返回客户端请求一键删除所有已读邮件回包"
        });

        // GetItemByOpcode(12070) returns this entry, and GetItemByOpcode(12069) returns null,
        // since no group registers 12069.
        AddItem(new ProtoItem<Games.PB.S_GetAllMailReward_12070>()
        {
            opcode = 12070,
            protoStructType = typeof(SMSG_GetAllMailReward_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetAllMailReward_12070),
            protoStructName = "SMSG_GetAllMailReward_Resp",
            protoStructAliasName = "S_GetAllMailReward_12070",
            protoFilename = "mail",
            opcodeMapping = new int[] { },
            note = "服务器返回客户端请求一键领取所有邮件奖励回包"
        });

        AddItem(new ProtoItem<Games.PB.S_NewMailArrived_12087>()
        {
            opcode = 12087,
            protoStructType = typeof(SMSG_NewMailArrived_Ntf),
            protoStructAliasType = typeof(Games.PB.S_NewMailArrived_12087),
            protoStructName = "SMSG_NewMailArrived_Ntf",
            protoStructAliasName = "S_NewMailArrived_12087",
            protoFilename = "mail",
            opcodeMapping = new int[] { },
            note = "服务器通知客户端有新邮件"
        });

        // 12089 is the last mail code. 12088 has no entry, so the mail codes here also step
        // unevenly.
        AddItem(new ProtoItem<Games.PB.S_GetFriendGiftAndSendBack_12089>()
        {
            opcode = 12089,
            protoStructType = typeof(SMSG_GetFriendGiftAndSendBack_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetFriendGiftAndSendBack_12089),
            protoStructName = "SMSG_GetFriendGiftAndSendBack_Resp",
            protoStructAliasName = "S_GetFriendGiftAndSendBack_12089",
            protoFilename = "mail",
            opcodeMapping = new int[] { },
            note = "领取并回赠"
        });

        // Ranks group of two: 12057 and 12059.
        AddItem(new ProtoItem<Games.PB.S_GetRankingList_12057>()
        {
            opcode = 12057,
            protoStructType = typeof(SMSG_GetRankingList_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetRankingList_12057),
            protoStructName = "SMSG_GetRankingList_Resp",
            protoStructAliasName = "S_GetRankingList_12057",
            protoFilename = "ranks",
            opcodeMapping = new int[] { },
            note = "返回排行榜列表"
        });

        AddItem(new ProtoItem<Games.PB.S_GetRankingListPlayerInfo_12059>()
        {
            opcode = 12059,
            protoStructType = typeof(SMSG_GetRankingListPlayerInfo_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetRankingListPlayerInfo_12059),
            protoStructName = "SMSG_GetRankingListPlayerInfo_Resp",
            protoStructAliasName = "S_GetRankingListPlayerInfo_12059",
            protoFilename = "ranks",
            opcodeMapping = new int[] { },
            note = "返回排行榜列表玩家信息"
        });

        // Task group of two: 12037 and 12039.
        AddItem(new ProtoItem<Games.PB.S_UpdateTaskInfo_12037>()
        {
            opcode = 12037,
            protoStructType = typeof(SMSG_UpdateTaskInfo_Ntf),
            protoStructAliasType = typeof(Games.PB.S_UpdateTaskInfo_12037),
            protoStructName = "SMSG_UpdateTaskInfo_Ntf",
            protoStructAliasName = "S_UpdateTaskInfo_12037",
            protoFilename = "task",
            opcodeMapping = new int[] { },
            note = "任务进度更新"
        });

        AddItem(new ProtoItem<Games.PB.S_GetTaskReward_12039>()
        {
            opcode = 12039,
            protoStructType = typeof(SMSG_GetTaskReward_Resp),
            protoStructAliasType = typeof(Games.PB.S_GetTaskReward_12039),
            protoStructName = "SMSG_GetTaskReward_Resp",
            protoStructAliasName = "S_GetTaskReward_12039",
            protoFilename = "task",
            opcodeMapping = new int[] { },
            note = "响应客户端任务奖励"
        });

        // Team group, the largest with twenty-eight entries. It starts at 10006 and 10007,
        // continues with 12026, and then runs through the 16xxx codes up to 16045.
        AddItem(new ProtoItem<Games.PB.S_InviteFriendJoinTeam_10006>()
        {
            opcode = 10006,
            protoStructType = typeof(SMSG_InviteFriendJoinTeam_Resp),
            protoStructAliasType = typeof(Games.PB.S_InviteFriendJoinTeam_10006),
            protoStructName = "SMSG_InviteFriendJoinTeam_Resp",
            protoStructAliasName = "S_InviteFriendJoinTeam_10006",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "服务器响应邀请好友加入队伍"
        });

        AddItem(new ProtoItem<Games.PB.S_TeamInvitationArrived_10007>()
        {
            opcode = 10007,
            protoStructType = typeof(SMSG_TeamInvitationArrived_Ntf),
            protoStructAliasType = typeof(Games.PB.S_TeamInvitationArrived_10007),
            protoStructName = "SMSG_TeamInvitationArrived_Ntf",
            protoStructAliasName = "S_TeamInvitationArrived_10007",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "服务器通知有组队邀请到来"
        });

        // 12026 is the only 12xxx code in the team group. It sits between trap's 12024 and hero's
        // 12028.
        AddItem(new ProtoItem<Games.PB.S_CreateTeamCopy_12026>()
        {
            opcode = 12026,
            protoStructType = typeof(SMSG_CreateTeamCopy_Resp),
            protoStructAliasType = typeof(Games.PB.S_CreateTeamCopy_12026),
            protoStructName = "SMSG_CreateTeamCopy_Resp",
            protoStructAliasName = "S_CreateTeamCopy_12026",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "响应客户端创建组队副本"
        });

        // 16004 is the lowest 16xxx code registered, so GetItemByOpcode returns null for 16000 to
        // 16003.
        AddItem(new ProtoItem<Games.PB.S_SignUpTeamCopy_16004>()
        {
            opcode = 16004,
            protoStructType = typeof(SMSG_SignUpTeamCopy_Resp),
            protoStructAliasType = typeof(Games.PB.S_SignUpTeamCopy_16004),
            protoStructName = "SMSG_SignUpTeamCopy_Resp",
            protoStructAliasName = "S_SignUpTeamCopy_16004",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "响应客户端报名组队副本"
        });

        AddItem(new ProtoItem<Games.PB.S_CancelTeamCopy_16006>()
        {
            opcode = 16006,
            protoStructType = typeof(SMSG_CancelTeamCopy_Resp),
            protoStructAliasType = typeof(Games.PB.S_CancelTeamCopy_16006),
            protoStructName = "SMSG_CancelTeamCopy_Resp",
            protoStructAliasName = "S_CancelTeamCopy_16006",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "响应客户端取消报名组队副本"
        });

        // 16007 uses an _Ntf structure type right after the _Resp type at 16006. The registry
        // stores both kinds the same way.
        AddItem(new ProtoItem<Games.PB.S_TeamPrepareEnterRoom_16007>()
        {
            opcode = 16007,
            protoStructType = typeof(SMSG_TeamPrepareEnterRoom_Ntf),
            protoStructAliasType = typeof(Games.PB.S_TeamPrepareEnterRoom_16007),
            protoStructName = "SMSG_TeamPrepareEnterRoom_Ntf",
            protoStructAliasName = "S_TeamPrepareEnterRoom_16007",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知客户端进入房间准备状态"
        });

        // 16009 and 16010 share the LeaveTeamCopy stem in both their alias and structure names.
        // They remain distinct keys because the alias types end in different numbers and the
        // structure types end in _Resp and _Ntf.
        AddItem(new ProtoItem<Games.PB.S_LeaveTeamCopy_16009>()
        {
            opcode = 16009,
            protoStructType = typeof(SMSG_LeaveTeamCopy_Resp),
            protoStructAliasType = typeof(Games.PB.S_LeaveTeamCopy_16009),
            protoStructName = "SMSG_LeaveTeamCopy_Resp",
            protoStructAliasName = "S_LeaveTeamCopy_16009",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "响应客户端离开组队副本"
        });

        // A lookup on typeof(SMSG_LeaveTeamCopy_Ntf) reaches this 16010 entry, while
        // typeof(SMSG_LeaveTeamCopy_Resp) reaches 16009. The stem alone never decides the result.
        AddItem(new ProtoItem<Games.PB.S_LeaveTeamCopy_16010>()
        {
            opcode = 16010,
            protoStructType = typeof(SMSG_LeaveTeamCopy_Ntf),
            protoStructAliasType = typeof(Games.PB.S_LeaveTeamCopy_16010),
            protoStructName = "SMSG_LeaveTeamCopy_Ntf",
            protoStructAliasName = "S_LeaveTeamCopy_16010",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知其他队员有人离开组队副本"
        });

        // 16011 and 16013 are skipped in this run, so they return null from GetItemByOpcode.
        AddItem(new ProtoItem<Games.PB.S_ConfirmEnteringTeamCopy_16012>()
        {
            opcode = 16012,
            protoStructType = typeof(SMSG_ConfirmEnteringTeamCopy_Resp),
            protoStructAliasType = typeof(Games.PB.S_ConfirmEnteringTeamCopy_16012),
            protoStructName = "SMSG_ConfirmEnteringTeamCopy_Resp",
            protoStructAliasName = "S_ConfirmEnteringTeamCopy_16012",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "响应客户端确认进入组队副本"
        });

        AddItem(new ProtoItem<Games.PB.S_RefuseEnteringTeamCopy_16014>()
        {
            opcode = 16014,
            protoStructType = typeof(SMSG_RefuseEnteringTeamCopy_Resp),
            protoStructAliasType = typeof(Games.PB.S_RefuseEnteringTeamCopy_16014),
            protoStructName = "SMSG_RefuseEnteringTeamCopy_Resp",
            protoStructAliasName = "S_RefuseEnteringTeamCopy_16014",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "响应客户端拒绝进入组队副本"
        });

        AddItem(new ProtoItem<Games.PB.S_TeamPrepareStatusChanged_16015>()
        {
            opcode = 16015,
            protoStructType = typeof(SMSG_TeamPrepareStatusChanged_Ntf),
            protoStructAliasType = typeof(Games.PB.S_TeamPrepareStatusChanged_16015),
            protoStructName = "SMSG_TeamPrepareStatusChanged_Ntf",
            protoStructAliasName = "S_TeamPrepareStatusChanged_16015",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知客户端准备进入房间的玩家状态变更"
        });

        // 16014 through 16020 form a run with no gaps except where the code steps by two before
        // 16014.
        AddItem(new ProtoItem<Games.PB.S_ReturnSignUpInterface_16016>()
        {
            opcode = 16016,
            protoStructType = typeof(SMSG_ReturnSignUpInterface_Ntf),
            protoStructAliasType = typeof(Games.PB.S_ReturnSignUpInterface_16016),
            protoStructName = "SMSG_ReturnSignUpInterface_Ntf",
            protoStructAliasName = "S_ReturnSignUpInterface_16016",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知客户端返回报名界面"
        });

        AddItem(new ProtoItem<Games.PB.S_EnterMatchingStateTeamCopy_16017>()
        {
            opcode = 16017,
            protoStructType = typeof(SMSG_EnterMatchingStateTeamCopy_Ntf),
            protoStructAliasType = typeof(Games.PB.S_EnterMatchingStateTeamCopy_16017),
            protoStructName = "SMSG_EnterMatchingStateTeamCopy_Ntf",
            protoStructAliasName = "S_EnterMatchingStateTeamCopy_16017",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知队伍成员金币组队副本匹配状态"
        });

        AddItem(new ProtoItem<Games.PB.S_ChangeLeaderTeamCopy_16018>()
        {
            opcode = 16018,
            protoStructType = typeof(SMSG_ChangeLeaderTeamCopy_Ntf),
            protoStructAliasType = typeof(Games.PB.S_ChangeLeaderTeamCopy_16018),
            protoStructName = "SMSG_ChangeLeaderTeamCopy_Ntf",
            protoStructAliasName = "S_ChangeLeaderTeamCopy_16018",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知队伍成员队长发生变化"
        });

        // 16019 and 16020 each have their own alias and structure types, so GetItemByMsg
        // distinguishes them even though both are notifications.
        AddItem(new ProtoItem<Games.PB.S_SyncRoomState_16019>()
        {
            opcode = 16019,
            protoStructType = typeof(SMSG_SyncRoomState_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncRoomState_16019),
            protoStructName = "SMSG_SyncRoomState_Ntf",
            protoStructAliasName = "S_SyncRoomState_16019",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "同步房间状态给玩家"
        });

        AddItem(new ProtoItem<Games.PB.S_EnterTeamCopy_16020>()
        {
            opcode = 16020,
            protoStructType = typeof(SMSG_EnterTeamCopy_Ntf),
            protoStructAliasType = typeof(Games.PB.S_EnterTeamCopy_16020),
            protoStructName = "SMSG_EnterTeamCopy_Ntf",
            protoStructAliasName = "S_EnterTeamCopy_16020",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知玩家进入副本"
        });

        // 16021 is not registered, so the run breaks between 16020 and this 16022 entry.
        AddItem(new ProtoItem<Games.PB.S_SyncLoadingProgress_16022>()
        {
            opcode = 16022,
            protoStructType = typeof(SMSG_SyncLoadingProgress_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncLoadingProgress_16022),
            protoStructName = "SMSG_SyncLoadingProgress_Ntf",
            protoStructAliasName = "S_SyncLoadingProgress_16022",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "同步玩家地图加载进度给其他玩家"
        });

        AddItem(new ProtoItem<Games.PB.S_StartGameTeamCopy_16023>()
        {
            opcode = 16023,
            protoStructType = typeof(SMSG_StartGameTeamCopy_Ntf),
            protoStructAliasType = typeof(Games.PB.S_StartGameTeamCopy_16023),
            protoStructName = "SMSG_StartGameTeamCopy_Ntf",
            protoStructAliasName = "S_StartGameTeamCopy_16023",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "通知玩家开始游戏"
        });

        // 16025 is followed numerically by hero's 16027 and 16029 before the team group resumes at
        // 16030.
        AddItem(new ProtoItem<Games.PB.S_ConfirmPreparingEnterGame_16025>()
        {
            opcode = 16025,
            protoStructType = typeof(SMSG_ConfirmPreparingEnterGame_Resp),
            protoStructAliasType = typeof(Games.PB.S_ConfirmPreparingEnterGame_16025),
            protoStructName = "SMSG_ConfirmPreparingEnterGame_Resp",
            protoStructAliasName = "S_ConfirmPreparingEnterGame_16025",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "客户端确认进入游戏"
        });

        // The longest alias name in the team group still ends in its opcode, 16030.
        AddItem(new ProtoItem<Games.PB.S_SyncPlayerBattleFormationByTeamCopy_16030>()
        {
            opcode = 16030,
            protoStructType = typeof(SMSG_SyncPlayerBattleFormationByTeamCopy_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SyncPlayerBattleFormationByTeamCopy_16030),
            protoStructName = "SMSG_SyncPlayerBattleFormationByTeamCopy_Ntf",
            protoStructAliasName = "S_SyncPlayerBattleFormationByTeamCopy_16030",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "同步玩家阵容信息给其他玩家"
        });

        // 16035 and 16036 pair an _Resp type with an _Ntf type under different stems,
        // HandleTeamInvitation and TeamInvitationBeHandled.
        AddItem(new ProtoItem<Games.PB.S_HandleTeamInvitation_16035>()
        {
            opcode = 16035,
            protoStructType = typeof(SMSG_HandleTeamInvitation_Resp),
            protoStructAliasType = typeof(Games.PB.S_HandleTeamInvitation_16035),
            protoStructName = "SMSG_HandleTeamInvitation_Resp",
            protoStructAliasName = "S_HandleTeamInvitation_16035",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "服务器响应处理组队邀请"
        });

        AddItem(new ProtoItem<Games.PB.S_TeamInvitationBeHandled_16036>()
        {
            opcode = 16036,
            protoStructType = typeof(SMSG_TeamInvitationBeHandled_Ntf),
            protoStructAliasType = typeof(Games.PB.S_TeamInvitationBeHandled_16036),
            protoStructName = "SMSG_TeamInvitationBeHandled_Ntf",
            protoStructAliasName = "S_TeamInvitationBeHandled_16036",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "服务器通知组队邀请被处理情况"
        });

        // 16038 and 16039 repeat the 16009/16010 pattern: a shared SetSpeaker stem and identical
        // note text, but separate types and opcodes.
        AddItem(new ProtoItem<Games.PB.S_SetSpeaker_16038>()
        {
            opcode = 16038,
            protoStructType = typeof(SMSG_SetSpeaker_Resp),
            protoStructAliasType = typeof(Games.PB.S_SetSpeaker_16038),
            protoStructName = "SMSG_SetSpeaker_Resp",
            protoStructAliasName = "S_SetSpeaker_16038",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "打开/关闭麦克风"
        });

        // typeof(Games.PB.S_SetSpeaker_16039) hits the alias table directly and returns this
        // entry, never the 16038 one.
        AddItem(new ProtoItem<Games.PB.S_SetSpeaker_16039>()
        {
            opcode = 16039,
            protoStructType = typeof(SMSG_SetSpeaker_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SetSpeaker_16039),
            protoStructName = "SMSG_SetSpeaker_Ntf",
            protoStructAliasName = "S_SetSpeaker_16039",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "打开/关闭麦克风"
        });

        // 16041 and 16042 follow the same paired pattern with the SetRadio stem.
        AddItem(new ProtoItem<Games.PB.S_SetRadio_16041>()
        {
            opcode = 16041,
            protoStructType = typeof(SMSG_SetRadio_Resp),
            protoStructAliasType = typeof(Games.PB.S_SetRadio_16041),
            protoStructName = "SMSG_SetRadio_Resp",
            protoStructAliasName = "S_SetRadio_16041",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "打开/关闭声音"
        });

        AddItem(new ProtoItem<Games.PB.S_SetRadio_16042>()
        {
            opcode = 16042,
            protoStructType = typeof(SMSG_SetRadio_Ntf),
            protoStructAliasType = typeof(Games.PB.S_SetRadio_16042),
            protoStructName = "SMSG_SetRadio_Ntf",
            protoStructAliasName = "S_SetRadio_16042",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "打开/关闭声音"
        });

        // 16044 and 16045 pair the BattleChat stem in the same way. 16045 is the highest team
        // code.
        AddItem(new ProtoItem<Games.PB.S_BattleChat_16044>()
        {
            opcode = 16044,
            protoStructType = typeof(SMSG_BattleChat_Resp),
            protoStructAliasType = typeof(Games.PB.S_BattleChat_16044),
            protoStructName = "SMSG_BattleChat_Resp",
            protoStructAliasName = "S_BattleChat_16044",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "多人聊天消息"
        });

        AddItem(new ProtoItem<Games.PB.S_BattleChat_16045>()
        {
            opcode = 16045,
            protoStructType = typeof(SMSG_BattleChat_Ntf),
            protoStructAliasType = typeof(Games.PB.S_BattleChat_16045),
            protoStructName = "SMSG_BattleChat_Ntf",
            protoStructAliasName = "S_BattleChat_16045",
            protoFilename = "team",
            opcodeMapping = new int[] { },
            note = "多人聊天消息"
        });

        // Trap group of nine entries: 12015 to 12024, then 12134 to 12142.
        AddItem(new ProtoItem<Games.PB.S_AddTrap_12015>()
        {
            opcode = 12015,
            protoStructType = typeof(SMSG_AddTrap_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddTrap_12015),
            protoStructName = "SMSG_AddTrap_Ntf",
            protoStructAliasName = "S_AddTrap_12015",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "添加机关"
        });

        AddItem(new ProtoItem<Games.PB.S_ActivePrisonSkill_12020>()
        {
            opcode = 12020,
            protoStructType = typeof(SMSG_ActivePrisonSkill_Resp),
            protoStructAliasType = typeof(Games.PB.S_ActivePrisonSkill_12020),
            protoStructName = "SMSG_ActivePrisonSkill_Resp",
            protoStructAliasName = "S_ActivePrisonSkill_12020",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "解锁机关技能"
        });

        // 12020, 12022 and 12024 step by two, leaving 12021 and 12023 unregistered.
        AddItem(new ProtoItem<Games.PB.S_ClosePrisonSkill_12022>()
        {
            opcode = 12022,
            protoStructType = typeof(SMSG_ClosePrisonSkill_Resp),
            protoStructAliasType = typeof(Games.PB.S_ClosePrisonSkill_12022),
            protoStructName = "SMSG_ClosePrisonSkill_Resp",
            protoStructAliasName = "S_ClosePrisonSkill_12022",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "关闭机关技能"
        });

        AddItem(new ProtoItem<Games.PB.S_ResetPrisonSkill_12024>()
        {
            opcode = 12024,
            protoStructType = typeof(SMSG_ResetPrisonSkill_Resp),
            protoStructAliasType = typeof(Games.PB.S_ResetPrisonSkill_12024),
            protoStructName = "SMSG_ResetPrisonSkill_Resp",
            protoStructAliasName = "S_ResetPrisonSkill_12024",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "重置机关技能"
        });

        // 12134 resumes the trap group after a gap in which several other groups register their
        // codes.
        AddItem(new ProtoItem<Games.PB.S_UnlockTrap_12134>()
        {
            opcode = 12134,
            protoStructType = typeof(SMSG_UnlockTrap_Resp),
            protoStructAliasType = typeof(Games.PB.S_UnlockTrap_12134),
            protoStructName = "SMSG_UnlockTrap_Resp",
            protoStructAliasName = "S_UnlockTrap_12134",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "解锁机关结果"
        });

        AddItem(new ProtoItem<Games.PB.S_TrapStarLevelup_12136>()
        {
            opcode = 12136,
            protoStructType = typeof(SMSG_TrapStarLevelup_Resp),
            protoStructAliasType = typeof(Games.PB.S_TrapStarLevelup_12136),
            protoStructName = "SMSG_TrapStarLevelup_Resp",
            protoStructAliasName = "S_TrapStarLevelup_12136",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "机关升星结果"
        });

        AddItem(new ProtoItem<Games.PB.S_TrapTransformAttr_12138>()
        {
            opcode = 12138,
            protoStructType = typeof(SMSG_TrapTransformAttr_Resp),
            protoStructAliasType = typeof(Games.PB.S_TrapTransformAttr_12138),
            protoStructName = "SMSG_TrapTransformAttr_Resp",
            protoStructAliasName = "S_TrapTransformAttr_12138",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "机关改造属性结果"
        });

        AddItem(new ProtoItem<Games.PB.S_TrapInlayCrystal_12140>()
        {
            opcode = 12140,
            protoStructType = typeof(SMSG_TrapInlayCrystal_Resp),
            protoStructAliasType = typeof(Games.PB.S_TrapInlayCrystal_12140),
            protoStructName = "SMSG_TrapInlayCrystal_Resp",
            protoStructAliasName = "S_TrapInlayCrystal_12140",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "机关镶嵌水晶结果"
        });

        // 12142 is the highest trap code. 12144 and 12145 above it belong to character.
        AddItem(new ProtoItem<Games.PB.S_TrapCompoundCrystal_12142>()
        {
            opcode = 12142,
            protoStructType = typeof(SMSG_TrapCompoundCrystal_Resp),
            protoStructAliasType = typeof(Games.PB.S_TrapCompoundCrystal_12142),
            protoStructName = "SMSG_TrapCompoundCrystal_Resp",
            protoStructAliasName = "S_TrapCompoundCrystal_12142",
            protoFilename = "trap",
            opcodeMapping = new int[] { },
            note = "机关合成水晶结果"
        });

        // Weapon group of seven entries, 12097 to 12109, the last group Install registers.
        AddItem(new ProtoItem<Games.PB.S_Weapon_Levelup_12097>()
        {
            opcode = 12097,
            protoStructType = typeof(SMSG_Weapon_Levelup_Resp),
            protoStructAliasType = typeof(Games.PB.S_Weapon_Levelup_12097),
            protoStructName = "SMSG_Weapon_Levelup_Resp",
            protoStructAliasName = "S_Weapon_Levelup_12097",
            protoFilename = "weapon",
            opcodeMapping = new int[] { },
            note = "服务器响应武器升级"
        });

        AddItem(new ProtoItem<Games.PB.S_Weapon_Starup_12099>()
        {
            opcode = 12099,
            protoStructType = typeof(SMSG_Weapon_Starup_Resp),
            protoStructAliasType = typeof(Games.PB.S_Weapon_Starup_12099),
            protoStructName = "SMSG_Weapon_Starup_Resp",
            protoStructAliasName = "S_Weapon_Starup_12099",
            protoFilename = "weapon",
            opcodeMapping = new int[] { },
            note = "服务器响应武器升星"
        });

        AddItem(new ProtoItem<Games.PB.S_Weapon_Awake_12101>()
        {
            opcode = 12101,
            protoStructType = typeof(SMSG_Weapon_Awake_Resp),
            protoStructAliasType = typeof(Games.PB.S_Weapon_Awake_12101),
            protoStructName = "SMSG_Weapon_Awake_Resp",
            protoStructAliasName = "S_Weapon_Awake_12101",
            protoFilename = "weapon",
            opcodeMapping = new int[] { },
            note = "服务器响应武器觉醒"
        });

        AddItem(new ProtoItem<Games.PB.S_Weapon_Gradeup_12103>()
        {
            opcode = 12103,
            protoStructType = typeof(SMSG_Weapon_Gradeup_Resp),
            protoStructAliasType = typeof(Games.PB.S_Weapon_Gradeup_12103),
            protoStructName = "SMSG_Weapon_Gradeup_Resp",
            protoStructAliasName = "S_Weapon_Gradeup_12103",
            protoFilename = "weapon",
            opcodeMapping = new int[] { },
            note = "服务器响应武器升阶"
        });

        // 12105 is followed directly by 12106 with an _Ntf type, so the weapon codes do not all
        // step by two.
        AddItem(new ProtoItem<Games.PB.S_Weapon_Recycling_12105>()
        {
            opcode = 12105,
            protoStructType = typeof(SMSG_Weapon_Recycling_Resp),
            protoStructAliasType = typeof(Games.PB.S_Weapon_Recycling_12105),
            protoStructName = "SMSG_Weapon_Recycling_Resp",
            protoStructAliasName = "S_Weapon_Recycling_12105",
            protoFilename = "weapon",
            opcodeMapping = new int[] { },
            note = "服务器响应回收武器强化资源"
        });

        AddItem(new ProtoItem<Games.PB.S_AddWeapon_12106>()
        {
            opcode = 12106,
            protoStructType = typeof(SMSG_AddWeapon_Ntf),
            protoStructAliasType = typeof(Games.PB.S_AddWeapon_12106),
            protoStructName = "SMSG_AddWeapon_Ntf",
            protoStructAliasName = "S_AddWeapon_12106",
            protoFilename = "weapon",
            opcodeMapping = new int[] { },
            note = "服务器广播获取新武器"
        });

        // Final AddItem in Install. Once it returns, the three tables hold every descriptor, and
        // calling Install again would throw ArgumentException when it re-adds 12045.
        AddItem(new ProtoItem<Games.PB.S_ConvertWeaponFragment_12109>()
        {
            opcode = 12109,
            protoStructType = typeof(SMSG_ConvertWeaponFragment_Resp),
            protoStructAliasType = typeof(Games.PB.S_ConvertWeaponFragment_12109),
            protoStructName = "SMSG_ConvertWeaponFragment_Resp",
            protoStructAliasName = "S_ConvertWeaponFragment_12109",
            protoFilename = "weapon",
            opcodeMapping = new int[] { },
            note = "服务端响应使用万能碎片"
        });

    }
}
