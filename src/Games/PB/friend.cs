/*
 * Declares the friend message contracts: contracts with no members in the global namespace, plus
 * sixteen Games.PB classes, six C_ and ten S_, none of which maps a field. Each Games.PB class
 * holds a private extension, created on demand through an explicit GetExtensionObject.
 * protobuf-net keeps every field read for that class in the extension and writes them back from
 * it, so messages round-trip without being interpreted.
 */
using ProtoBuf;

// The friend proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetPlayerFriends_Req")]
public partial class CMSG_GetPlayerFriends_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_SendFriendRequest_Req")]
public partial class CMSG_SendFriendRequest_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_Handle_Friend_Request_Req")]
public partial class CMSG_Handle_Friend_Request_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_DeleteFriend_Req")]
public partial class CMSG_DeleteFriend_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_Send_Gift_To_Friend_Req")]
public partial class CMSG_Send_Gift_To_Friend_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_SearchPlayer_Req")]
public partial class CMSG_SearchPlayer_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetPlayerFriends_Resp")]
public partial class SMSG_GetPlayerFriends_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SendFriendRequest_Resp")]
public partial class SMSG_SendFriendRequest_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Handle_Friend_Request_Resp")]
public partial class SMSG_Handle_Friend_Request_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_DeleteFriend_Resp")]
public partial class SMSG_DeleteFriend_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_FriendBeDeleted_Ntf")]
public partial class SMSG_FriendBeDeleted_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Send_Gift_To_Friend_Resp")]
public partial class SMSG_Send_Gift_To_Friend_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_FriendsStatusChanged_Ntf")]
public partial class SMSG_FriendsStatusChanged_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_NewFriendRequestArrived_Ntf")]
public partial class SMSG_NewFriendRequestArrived_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_FriendRequestBeAccepted_Ntf")]
public partial class SMSG_FriendRequestBeAccepted_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SearchPlayer_Resp")]
public partial class SMSG_SearchPlayer_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetPlayerFriends_12071")]
	public partial class C_GetPlayerFriends_12071 : IExtensible {
		/// <summary>
		/// The parameterless constructor is what protobuf-net calls to create an instance during
		/// deserialization.
		/// </summary>
		public C_GetPlayerFriends_12071() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// The helper sees the field through ref, so an extension it creates stays attached to
			// this instance.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SendFriendRequest_12073")]
	public partial class C_SendFriendRequest_12073 : IExtensible {
		public C_SendFriendRequest_12073() {}

		/// <summary>
		/// Null until extension data is needed; an untouched instance serializes to zero bytes.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Handle_Frienduest_12075")]
	public partial class C_Handle_Frienduest_12075 : IExtensible {
		/// <summary>
		/// The binary encoding uses field numbers only, so neither the contract Name nor the class
		/// name appears in the bytes.
		/// </summary>
		public C_Handle_Frienduest_12075() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// With createIfMissing false, a fresh instance returns null from here rather than an
			// empty extension.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_DeleteFriend_12077")]
	public partial class C_DeleteFriend_12077 : IExtensible {
		public C_DeleteFriend_12077() {}

		/// <summary>
		/// Private storage reachable only through IExtensible, so ordinary code holding a
		/// C_DeleteFriend_12077 cannot touch it directly.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Send_Gift_To_Friend_12080")]
	public partial class C_Send_Gift_To_Friend_12080 : IExtensible {
		public C_Send_Gift_To_Friend_12080() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Example: the bytes 08 2A read into this class sit in the extension and are written
			// back as 08 2A.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SearchPlayer_12085")]
	public partial class C_SearchPlayer_12085 : IExtensible {
		/// <summary>
		/// Partial class: another declaration could map field numbers, which would then stop
		/// landing in the extension.
		/// </summary>
		public C_SearchPlayer_12085() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetPlayerFriends_12072")]
	public partial class S_GetPlayerFriends_12072 : IExtensible {
		/// <summary>
		/// The S_ classes below match the C_ ones above in shape; the prefix has no effect on
		/// encoding.
		/// </summary>
		public S_GetPlayerFriends_12072() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// With createIfMissing true, a null field is replaced by a new extension before it is
			// returned.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SendFriendRequest_12074")]
	public partial class S_SendFriendRequest_12074 : IExtensible {
		public S_SendFriendRequest_12074() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Handle_Friend_Request_12076")]
	public partial class S_Handle_Friend_Request_12076 : IExtensible {
		/// <summary>
		/// Each instance holds its own extension, so field data read into one message is not seen
		/// by another.
		/// </summary>
		public S_Handle_Friend_Request_12076() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_DeleteFriend_12078")]
	public partial class S_DeleteFriend_12078 : IExtensible {
		public S_DeleteFriend_12078() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_FriendBeDeleted_12079")]
	public partial class S_FriendBeDeleted_12079 : IExtensible {
		/// <summary>
		/// Fields are kept as raw wire data, not typed values, since no member states what type any
		/// field number holds.
		/// </summary>
		public S_FriendBeDeleted_12079() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Send_Gift_To_Friend_12081")]
	public partial class S_Send_Gift_To_Friend_12081 : IExtensible {
		public S_Send_Gift_To_Friend_12081() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Example: 0A 00, an empty length-delimited field 1, is still kept in the extension
			// and written back.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_FriendsStatusChanged_12082")]
	public partial class S_FriendsStatusChanged_12082 : IExtensible {
		/// <summary>
		/// Explicit implementation keeps GetExtensionObject out of the public members while
		/// satisfying IExtensible.
		/// </summary>
		public S_FriendsStatusChanged_12082() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_NewFriendRequestArrived_12083")]
	public partial class S_NewFriendRequestArrived_12083 : IExtensible {
		public S_NewFriendRequestArrived_12083() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Once created, the same extension is returned on later calls whatever createIfMissing
			// is.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_FriendRequestBeAccepted_12084")]
	public partial class S_FriendRequestBeAccepted_12084 : IExtensible {
		/// <summary>
		/// Instances start empty; nothing in the constructor presets extension data.
		/// </summary>
		public S_FriendRequestBeAccepted_12084() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SearchPlayer_12086")]
	public partial class S_SearchPlayer_12086 : IExtensible {
		/// <summary>
		/// Like every class in this file, it assigns no meaning to any field number.
		/// </summary>
		public S_SearchPlayer_12086() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// A null return here with false means no data was stored, not a failure.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
