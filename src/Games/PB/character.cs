/*
 * Declares the character message contracts: contracts with no members in the global namespace and,
 * in Games.PB, C_ and S_ classes that each map no fields and only carry IExtensible storage. Every
 * Games.PB class follows the same pattern: a public parameterless constructor for protobuf-net, a
 * private extension field that starts null, and an explicit GetExtensionObject that passes the
 * field by ref to Extensible. Whatever fields a stream holds for these classes are kept in the
 * extension on reading and replayed on writing, and no class here interprets any of them.
 */
using ProtoBuf;

// The character proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_SaveName_Req")]
public partial class CMSG_SaveName_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_Novice_Guide_Req")]
public partial class CMSG_Novice_Guide_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ActivityChallenge_Req")]
public partial class CMSG_ActivityChallenge_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ActivityChallengeOver_Req")]
public partial class CMSG_ActivityChallengeOver_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetStarBox_Req")]
public partial class CMSG_GetStarBox_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_BuySkillPoint_Req")]
public partial class CMSG_BuySkillPoint_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_UseItem_Req")]
public partial class CMSG_UseItem_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetSevenLoginReward_Req")]
public partial class CMSG_GetSevenLoginReward_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncRoleInfo_Ntf")]
public partial class SMSG_SyncRoleInfo_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_RemoveCoin_Ntf")]
public partial class SMSG_RemoveCoin_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncPhysicalStrength_Ntf")]
public partial class SMSG_SyncPhysicalStrength_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncRoleInfo2_Ntf")]
public partial class SMSG_SyncRoleInfo2_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddCoin_Ntf")]
public partial class SMSG_AddCoin_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SaveName_Resp")]
public partial class SMSG_SaveName_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ActivityChallenge_Resp")]
public partial class SMSG_ActivityChallenge_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ActivityChallengeOver_Resp")]
public partial class SMSG_ActivityChallengeOver_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UnlockFunction_Ntf")]
public partial class SMSG_UnlockFunction_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetStarBox_Resp")]
public partial class SMSG_GetStarBox_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UpdateSkillPoint_Ntf")]
public partial class SMSG_UpdateSkillPoint_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UpdateSkillPointAutoRevertTimestamp_Ntf")]
public partial class SMSG_UpdateSkillPointAutoRevertTimestamp_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UseItem_Resp")]
public partial class SMSG_UseItem_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncChatServerList_Ntf")]
public partial class SMSG_SyncChatServerList_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetSevenLoginReward_Resp")]
public partial class SMSG_GetSevenLoginReward_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddTechPointByPlayer_Ntf")]
public partial class SMSG_AddTechPointByPlayer_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_LevelingUpByPlayer_Ntf")]
public partial class SMSG_LevelingUpByPlayer_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddExpByPlayer_Ntf")]
public partial class SMSG_AddExpByPlayer_Ntf { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SaveName_12041")]
	public partial class C_SaveName_12041 : IExtensible {
		/// <summary>
		/// The empty body leaves extensionObject at null; nothing is allocated until serialization
		/// or a caller asks for an extension.
		/// </summary>
		public C_SaveName_12041() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// With createIfMissing false the helper returns what is stored, which is null for an
			// instance that has not yet held extension data.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Novice_Guide_12043")]
	public partial class C_Novice_Guide_12043 : IExtensible {
		public C_Novice_Guide_12043() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Example: reading the bytes 08 05 (field 1, varint 5) finds no member numbered 1, so
			// both bytes go into this extension and are written back unchanged.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ActivityChallenge_12090")]
	public partial class C_ActivityChallenge_12090 : IExtensible {
		/// <summary>
		/// The ProtoContract Name is used for schema text; the binary format carries field numbers
		/// only, so renaming the class leaves the encoded bytes as they are.
		/// </summary>
		public C_ActivityChallenge_12090() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// With createIfMissing true the helper creates an extension when the field is null and
			// stores it through the ref before returning it.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ActivityChallengeOver_12092")]
	public partial class C_ActivityChallengeOver_12092 : IExtensible {
		/// <summary>
		/// Being partial, this class may gain ProtoMember fields in another declaration; a field
		/// number claimed there is read into that member instead of the extension.
		/// </summary>
		public C_ActivityChallengeOver_12092() {}

		private IExtension extensionObject;

		/// <summary>
		/// A stream holding several fields, such as 08 01 10 02, leaves all four bytes in the
		/// extension because neither field 1 nor field 2 has a member.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetStarBox_12111")]
	public partial class C_GetStarBox_12111 : IExtensible {
		/// <summary>
		/// Constructing an instance in code and serializing it right away yields an empty message,
		/// since there is neither a member nor extension data to write.
		/// </summary>
		public C_GetStarBox_12111() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Passing false never creates storage, which lets a caller check for extension data
			// without allocating it.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_BuySkillPoint_12123")]
	public partial class C_BuySkillPoint_12123 : IExtensible {
		/// <summary>
		/// Must be public and parameterless so protobuf-net can create the object it fills during
		/// deserialization.
		/// </summary>
		public C_BuySkillPoint_12123() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_UseItem_12124")]
	public partial class C_UseItem_12124 : IExtensible {
		public C_UseItem_12124() {}

		/// <summary>
		/// Private and reached only through the method below, so extension data can be read or set
		/// only via the IExtensible interface.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetSevenLoginReward_12143")]
	public partial class C_GetSevenLoginReward_12143 : IExtensible {
		/// <summary>
		/// Field data is kept as received, not decoded into typed values, since no member tells
		/// protobuf-net which type a field number carries.
		/// </summary>
		public C_GetSevenLoginReward_12143() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncRoleInfo_12001")]
	public partial class S_SyncRoleInfo_12001 : IExtensible {
		/// <summary>
		/// The S_ classes are laid out exactly like the C_ ones; the prefix changes nothing in how
		/// protobuf-net reads or writes them.
		/// </summary>
		public S_SyncRoleInfo_12001() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Example: serializing an instance whose extension holds the bytes 10 07 writes those
			// two bytes as the whole message.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_RemoveCoin_12008")]
	public partial class S_RemoveCoin_12008 : IExtensible {
		public S_RemoveCoin_12008() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Explicit implementation keeps GetExtensionObject off the class's public surface
			// while still satisfying IExtensible.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncPhysicalStrength_12014")]
	public partial class S_SyncPhysicalStrength_12014 : IExtensible {
		public S_SyncPhysicalStrength_12014() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncRoleInfo2_12035")]
	public partial class S_SyncRoleInfo2_12035 : IExtensible {
		public S_SyncRoleInfo2_12035() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddCoin_12040")]
	public partial class S_AddCoin_12040 : IExtensible {
		public S_AddCoin_12040() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SaveName_12042")]
	public partial class S_SaveName_12042 : IExtensible {
		public S_SaveName_12042() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ActivityChallenge_12091")]
	public partial class S_ActivityChallenge_12091 : IExtensible {
		/// <summary>
		/// Because nothing is mapped, an instance built in code carries no content unless extension
		/// data is added through the interface.
		/// </summary>
		public S_ActivityChallenge_12091() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Example: a stream of 08 00 (field 1 set to zero) still produces extension data here;
			// the zero value is kept, not dropped.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ActivityChallengeOver_12093")]
	public partial class S_ActivityChallengeOver_12093 : IExtensible {
		/// <summary>
		/// Serializable marks the type for .NET runtime serialization, which is separate from the
		/// protobuf encoding driven by the ProtoContract attributes.
		/// </summary>
		public S_ActivityChallengeOver_12093() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UnlockFunction_12094")]
	public partial class S_UnlockFunction_12094 : IExtensible {
		public S_UnlockFunction_12094() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetStarBox_12112")]
	public partial class S_GetStarBox_12112 : IExtensible {
		/// <summary>
		/// With no members and no extension data, the encoded message has length zero.
		/// </summary>
		public S_GetStarBox_12112() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// protobuf-net calls this during reading to get somewhere to keep fields it cannot
			// match to a member.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UpdateSkillPoint_12121")]
	public partial class S_UpdateSkillPoint_12121 : IExtensible {
		public S_UpdateSkillPoint_12121() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Example: a message of 0A 01 41 (field 1, length 1, one byte) is length-delimited,
			// and is kept here whole because field 1 has no member.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UpdateSkillPointAutoRevertTimestamp_12122")]
	public partial class S_UpdateSkillPointAutoRevertTimestamp_12122 : IExtensible {
		public S_UpdateSkillPointAutoRevertTimestamp_12122() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UseItem_12125")]
	public partial class S_UseItem_12125 : IExtensible {
		public S_UseItem_12125() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncChatServerList_12132")]
	public partial class S_SyncChatServerList_12132 : IExtensible {
		/// <summary>
		/// Shaped like every other class in this file, so any change to the extension pattern
		/// applies to each of them.
		/// </summary>
		public S_SyncChatServerList_12132() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetSevenLoginReward_12144")]
	public partial class S_GetSevenLoginReward_12144 : IExtensible {
		public S_GetSevenLoginReward_12144() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddTechPointByPlayer_12145")]
	public partial class S_AddTechPointByPlayer_12145 : IExtensible {
		/// <summary>
		/// The private field keeps extension state inside the instance; nothing static is shared
		/// between messages.
		/// </summary>
		public S_AddTechPointByPlayer_12145() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_LevelingUpByPlayer_15003")]
	public partial class S_LevelingUpByPlayer_15003 : IExtensible {
		/// <summary>
		/// Two instances built by this constructor serialize to identical empty output.
		/// </summary>
		public S_LevelingUpByPlayer_15003() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddExpByPlayer_15004")]
	public partial class S_AddExpByPlayer_15004 : IExtensible {
		/// <summary>
		/// Like the rest of this file, it assigns no meaning to any field number.
		/// </summary>
		public S_AddExpByPlayer_15004() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
