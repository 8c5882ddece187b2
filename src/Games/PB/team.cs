/*
 * Defines protobuf-net contracts for the team-copy messages as attribute-only global classes and
 * as C_ and S_ classes in Games.PB. Most Games.PB classes here declare only the extension hook.
 * S_TeamPrepareEnterRoom_16007 also carries a repeated player_list whose entries are
 * TeamPlayerInfo messages with four required fields. Reading it makes protobuf-net create one
 * TeamPlayerInfo per entry and add it to the existing list. System.Collections.Generic supplies
 * List<T> for that field.
 */
using System.Collections.Generic;
using ProtoBuf;

// The team proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_InviteFriendJoinTeam_Req")]
public partial class CMSG_InviteFriendJoinTeam_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_CreateTeamCopy_Req")]
public partial class CMSG_CreateTeamCopy_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_SignUpTeamCopy_Req")]
public partial class CMSG_SignUpTeamCopy_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_CancelTeamCopy_Req")]
public partial class CMSG_CancelTeamCopy_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_LeaveTeamCopy_Req")]
public partial class CMSG_LeaveTeamCopy_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ConfirmEnteringTeamCopy_Req")]
public partial class CMSG_ConfirmEnteringTeamCopy_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_RefuseEnteringTeamCopy_Req")]
public partial class CMSG_RefuseEnteringTeamCopy_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_LoadingProgress_Req")]
public partial class CMSG_LoadingProgress_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ConfirmPreparingEnterGame_Req")]
public partial class CMSG_ConfirmPreparingEnterGame_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_HandleTeamInvitation_Req")]
public partial class CMSG_HandleTeamInvitation_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_SetSpeaker_Req")]
public partial class CMSG_SetSpeaker_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_SetRadio_Req")]
public partial class CMSG_SetRadio_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_BattleChat_Req")]
public partial class CMSG_BattleChat_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_InviteFriendJoinTeam_Resp")]
public partial class SMSG_InviteFriendJoinTeam_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TeamInvitationArrived_Ntf")]
public partial class SMSG_TeamInvitationArrived_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_CreateTeamCopy_Resp")]
public partial class SMSG_CreateTeamCopy_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SignUpTeamCopy_Resp")]
public partial class SMSG_SignUpTeamCopy_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_CancelTeamCopy_Resp")]
public partial class SMSG_CancelTeamCopy_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TeamPrepareEnterRoom_Ntf")]
public partial class SMSG_TeamPrepareEnterRoom_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_LeaveTeamCopy_Resp")]
public partial class SMSG_LeaveTeamCopy_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_LeaveTeamCopy_Ntf")]
public partial class SMSG_LeaveTeamCopy_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ConfirmEnteringTeamCopy_Resp")]
public partial class SMSG_ConfirmEnteringTeamCopy_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_RefuseEnteringTeamCopy_Resp")]
public partial class SMSG_RefuseEnteringTeamCopy_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TeamPrepareStatusChanged_Ntf")]
public partial class SMSG_TeamPrepareStatusChanged_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ReturnSignUpInterface_Ntf")]
public partial class SMSG_ReturnSignUpInterface_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_EnterMatchingStateTeamCopy_Ntf")]
public partial class SMSG_EnterMatchingStateTeamCopy_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ChangeLeaderTeamCopy_Ntf")]
public partial class SMSG_ChangeLeaderTeamCopy_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncRoomState_Ntf")]
public partial class SMSG_SyncRoomState_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_EnterTeamCopy_Ntf")]
public partial class SMSG_EnterTeamCopy_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncLoadingProgress_Ntf")]
public partial class SMSG_SyncLoadingProgress_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_StartGameTeamCopy_Ntf")]
public partial class SMSG_StartGameTeamCopy_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ConfirmPreparingEnterGame_Resp")]
public partial class SMSG_ConfirmPreparingEnterGame_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncPlayerBattleFormationByTeamCopy_Ntf")]
public partial class SMSG_SyncPlayerBattleFormationByTeamCopy_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_HandleTeamInvitation_Resp")]
public partial class SMSG_HandleTeamInvitation_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TeamInvitationBeHandled_Ntf")]
public partial class SMSG_TeamInvitationBeHandled_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SetSpeaker_Resp")]
public partial class SMSG_SetSpeaker_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SetSpeaker_Ntf")]
public partial class SMSG_SetSpeaker_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SetRadio_Resp")]
public partial class SMSG_SetRadio_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SetRadio_Ntf")]
public partial class SMSG_SetRadio_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_BattleChat_Resp")]
public partial class SMSG_BattleChat_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_BattleChat_Ntf")]
public partial class SMSG_BattleChat_Ntf { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_CreateTeamCopy_12025")]
	public partial class C_CreateTeamCopy_12025 : IExtensible {
		/// <summary>
		/// C_CreateTeamCopy_12025 pairs by suffix with S_CreateTeamCopy_12026. The other C_ classes
		/// use 16xxx suffixes, and each has an S_ class one number higher, for example 16003 and
		/// 16004 or 16024 and 16025.
		/// </summary>
		public C_CreateTeamCopy_12025() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SignUpTeamCopy_16003")]
	public partial class C_SignUpTeamCopy_16003 : IExtensible {
		public C_SignUpTeamCopy_16003() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_CancelTeamCopy_16005")]
	public partial class C_CancelTeamCopy_16005 : IExtensible {
		public C_CancelTeamCopy_16005() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_LeaveTeamCopy_16008")]
	public partial class C_LeaveTeamCopy_16008 : IExtensible {
		public C_LeaveTeamCopy_16008() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ConfirmEnteringTeamCopy_16011")]
	public partial class C_ConfirmEnteringTeamCopy_16011 : IExtensible {
		public C_ConfirmEnteringTeamCopy_16011() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_RefuseEnteringTeamCopy_16013")]
	public partial class C_RefuseEnteringTeamCopy_16013 : IExtensible {
		public C_RefuseEnteringTeamCopy_16013() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_LoadingProgress_16021")]
	public partial class C_LoadingProgress_16021 : IExtensible {
		/// <summary>
		/// C_LoadingProgress_16021 pairs by suffix with S_SyncLoadingProgress_16022 rather than
		/// with a reply of the same name, so matching request to reply by name alone would miss it.
		/// </summary>
		public C_LoadingProgress_16021() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ConfirmPreparingEnterGame_16024")]
	public partial class C_ConfirmPreparingEnterGame_16024 : IExtensible {
		public C_ConfirmPreparingEnterGame_16024() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_CreateTeamCopy_12026")]
	public partial class S_CreateTeamCopy_12026 : IExtensible {
		/// <summary>
		/// Any field an S_CreateTeamCopy_12026 reads that no ProtoMember of this class maps is kept
		/// in extensionObject rather than dropped.
		/// </summary>
		public S_CreateTeamCopy_12026() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SignUpTeamCopy_16004")]
	public partial class S_SignUpTeamCopy_16004 : IExtensible {
		public S_SignUpTeamCopy_16004() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_CancelTeamCopy_16006")]
	public partial class S_CancelTeamCopy_16006 : IExtensible {
		public S_CancelTeamCopy_16006() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_TeamPrepareEnterRoom_16007")]
	public partial class S_TeamPrepareEnterRoom_16007 : IExtensible {
		/// <summary>
		/// Runs the _player_list initializer, so player_list is an empty list and never null on
		/// every new instance, including the ones protobuf-net creates for reading.
		/// </summary>
		public S_TeamPrepareEnterRoom_16007() {}

		/// <summary>
		/// Readonly and created once: protobuf-net fills a get-only list by calling Add on the
		/// existing object rather than assigning a new one, which is why the property needs no
		/// setter.
		/// </summary>
		private readonly List<TeamPlayerInfo> _player_list = new List<TeamPlayerInfo>();

		/// <summary>
		/// Field 1 is repeated and not packed. Each TeamPlayerInfo is written as its own
		/// length-delimited record with key byte 0x0A, so three players give three consecutive 0x0A
		/// records, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TeamPlayerInfo> player_list {
			// Returns the live list, so adding or clearing through it changes what the next
			// serialization sends. Deserializing into an instance that already holds players
			// appends after them: 2 existing plus 3 read gives 5.
			get { return _player_list; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// For S_TeamPrepareEnterRoom_16007 this buffer collects only field numbers other than
			// 1, because tag 1 is read into player_list.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_LeaveTeamCopy_16009")]
	public partial class S_LeaveTeamCopy_16009 : IExtensible {
		public S_LeaveTeamCopy_16009() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_LeaveTeamCopy_16010")]
	public partial class S_LeaveTeamCopy_16010 : IExtensible {
		/// <summary>
		/// S_LeaveTeamCopy_16009 and S_LeaveTeamCopy_16010 share a base name and differ only in
		/// suffix and ProtoContract Name, so code has to choose the class by suffix; the contract
		/// names keep them distinct in a schema.
		/// </summary>
		public S_LeaveTeamCopy_16010() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ConfirmEnteringTeamCopy_16012")]
	public partial class S_ConfirmEnteringTeamCopy_16012 : IExtensible {
		public S_ConfirmEnteringTeamCopy_16012() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_RefuseEnteringTeamCopy_16014")]
	public partial class S_RefuseEnteringTeamCopy_16014 : IExtensible {
		public S_RefuseEnteringTeamCopy_16014() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_TeamPrepareStatusChanged_16015")]
	public partial class S_TeamPrepareStatusChanged_16015 : IExtensible {
		public S_TeamPrepareStatusChanged_16015() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ReturnSignUpInterface_16016")]
	public partial class S_ReturnSignUpInterface_16016 : IExtensible {
		public S_ReturnSignUpInterface_16016() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_EnterMatchingStateTeamCopy_16017")]
	public partial class S_EnterMatchingStateTeamCopy_16017 : IExtensible {
		/// <summary>
		/// Suffixes 16015 to 16020 run in sequence across six S_ classes, and none of them is one
		/// above a C_ suffix in this file.
		/// </summary>
		public S_EnterMatchingStateTeamCopy_16017() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ChangeLeaderTeamCopy_16018")]
	public partial class S_ChangeLeaderTeamCopy_16018 : IExtensible {
		public S_ChangeLeaderTeamCopy_16018() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncRoomState_16019")]
	public partial class S_SyncRoomState_16019 : IExtensible {
		public S_SyncRoomState_16019() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_EnterTeamCopy_16020")]
	public partial class S_EnterTeamCopy_16020 : IExtensible {
		public S_EnterTeamCopy_16020() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncLoadingProgress_16022")]
	public partial class S_SyncLoadingProgress_16022 : IExtensible {
		public S_SyncLoadingProgress_16022() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_StartGameTeamCopy_16023")]
	public partial class S_StartGameTeamCopy_16023 : IExtensible {
		public S_StartGameTeamCopy_16023() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ConfirmPreparingEnterGame_16025")]
	public partial class S_ConfirmPreparingEnterGame_16025 : IExtensible {
		public S_ConfirmPreparingEnterGame_16025() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"TeamPlayerInfo")]
	public partial class TeamPlayerInfo : IExtensible {
		/// <summary>
		/// Leaves char_id at 0 and both flags false. Because these members are IsRequired, a
		/// default instance still writes tags 1, 3 and 4 with zero values.
		/// </summary>
		public TeamPlayerInfo() {}

		/// <summary>
		/// Encoded as a plain varint because of TwosComplement: 300 becomes the bytes 0xAC 0x02
		/// after key 0x08, and values near the ulong maximum take ten bytes.
		/// </summary>
		private ulong _char_id;

		/// <summary>
		/// IsRequired puts this member on the wire even at its default value, so a char_id of 0 is
		/// sent as 0x08 0x00 instead of being left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong char_id {
			get { return _char_id; }
			// Stores the value with no range check, so any ulong, including 0, is accepted and
			// sent as it is.
			set { _char_id = value; }
		}

		/// <summary>
		/// Field 2 is length-delimited: a name of "abc" is written as 0x12 0x03 followed by its
		/// three UTF-8 bytes. The length counts UTF-8 bytes, not characters, so a two-byte
		/// character adds two to it.
		/// </summary>
		private string _name;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name {
			get { return _name; }
			// Assigns whatever string is given and does not trim or limit its length; a name
			// longer than 127 UTF-8 bytes needs a two-byte length prefix.
			set { _name = value; }
		}

		private bool _speeker;

		/// <summary>
		/// speeker is field 3 with key 0x18. true is written as 0x18 0x01 and false as 0x18 0x00,
		/// because IsRequired keeps the false value on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"speeker", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool speeker {
			get { return _speeker; }
			set { _speeker = value; }
		}

		private bool _radio;

		/// <summary>
		/// radio is field 4 with key 0x20 and is encoded like speeker. A TeamPlayerInfo with
		/// char_id 300, name "abc" and both flags true takes 3+5+2+2 = 12 bytes, which becomes 14
		/// inside player_list once the 0x0A 0x0C prefix is added.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"radio", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool radio {
			get { return _radio; }
			// Plain assignment: speeker and radio are set separately, so any of the four
			// true/false combinations can be sent.
			set { _radio = value; }
		}

		/// <summary>
		/// TeamPlayerInfo has its own buffer, separate from the enclosing
		/// S_TeamPrepareEnterRoom_16007, so unknown fields inside one list entry stay with that
		/// entry.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Tags 1 to 4 are used by TeamPlayerInfo, so a new member needs a tag above 4 to avoid
			// clashing with data already encoded under those numbers.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
