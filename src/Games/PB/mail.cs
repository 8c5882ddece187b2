/*
 * Defines protobuf-net contracts for mail: six C_ request classes and seven S_ classes in
 * Games.PB, alongside attribute-only classes with related names in the global namespace. Instances
 * are turned into bytes and back by protobuf-net, which follows the ProtoContract attributes.
 * Fields met while reading that a class does not map are stored in that object's extensionObject
 * and emitted again on write. A process that reads one of these messages and sends it on unchanged
 * therefore loses none of those fields.
 */
using ProtoBuf;

// The mail proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_ReadMail_Req")]
public partial class CMSG_ReadMail_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetMailReward_Req")]
public partial class CMSG_GetMailReward_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_DeleteMail_Req")]
public partial class CMSG_DeleteMail_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_DeleteAllReadMail_Req")]
public partial class CMSG_DeleteAllReadMail_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetAllMailReward_Req")]
public partial class CMSG_GetAllMailReward_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetFriendGiftAndSendBack_Req")]
public partial class CMSG_GetFriendGiftAndSendBack_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UserMailInfo_Ntf")]
public partial class SMSG_UserMailInfo_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetMailReward_Resp")]
public partial class SMSG_GetMailReward_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_DeleteMail_Resp")]
public partial class SMSG_DeleteMail_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_DeleteAllReadMail_Resp")]
public partial class SMSG_DeleteAllReadMail_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetAllMailReward_Resp")]
public partial class SMSG_GetAllMailReward_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_NewMailArrived_Ntf")]
public partial class SMSG_NewMailArrived_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetFriendGiftAndSendBack_Resp")]
public partial class SMSG_GetFriendGiftAndSendBack_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ReadMail_12061")]
	public partial class C_ReadMail_12061 : IExtensible {
		/// <summary>
		/// Leaves extensionObject null, so a freshly built C_ReadMail_12061 serializes with no
		/// extension bytes.
		/// </summary>
		public C_ReadMail_12061() {}

		/// <summary>
		/// Typed as the IExtension interface, so whatever implementation
		/// Extensible.GetExtensionObject creates is stored here without this class depending on its
		/// concrete type.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// The ref argument matters: the helper writes the created buffer back into this field,
			// so the next call finds it and returns the same object instead of making a new one.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetMailReward_12062")]
	public partial class C_GetMailReward_12062 : IExtensible {
		public C_GetMailReward_12062() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_DeleteMail_12065")]
	public partial class C_DeleteMail_12065 : IExtensible {
		public C_DeleteMail_12065() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_DeleteAllReadMail_12067")]
	public partial class C_DeleteAllReadMail_12067 : IExtensible {
		public C_DeleteAllReadMail_12067() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetAllMailReward_12069")]
	public partial class C_GetAllMailReward_12069 : IExtensible {
		/// <summary>
		/// C_GetAllMailReward_12069 has the same contract shape as the single-mail requests above,
		/// and only its ProtoContract Name sets it apart in a schema.
		/// </summary>
		public C_GetAllMailReward_12069() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetFriendGiftAndSendBack_12088")]
	public partial class C_GetFriendGiftAndSendBack_12088 : IExtensible {
		public C_GetFriendGiftAndSendBack_12088() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UserMailInfo_12060")]
	public partial class S_UserMailInfo_12060 : IExtensible {
		/// <summary>
		/// Suffixes pair most S_ classes here with a C_ class one number lower, for example 12065
		/// and 12066 or 12088 and 12089. S_UserMailInfo_12060 and S_NewMailArrived_12087 are not
		/// one above any C_ suffix.
		/// </summary>
		public S_UserMailInfo_12060() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetMailReward_12063")]
	public partial class S_GetMailReward_12063 : IExtensible {
		public S_GetMailReward_12063() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_DeleteMail_12066")]
	public partial class S_DeleteMail_12066 : IExtensible {
		public S_DeleteMail_12066() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_DeleteAllReadMail_12068")]
	public partial class S_DeleteAllReadMail_12068 : IExtensible {
		public S_DeleteAllReadMail_12068() {}

		private IExtension extensionObject;

		/// <summary>
		/// If the field is already set, the existing buffer is returned whatever the flag says;
		/// createIfMissing only decides whether a null field gets filled.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetAllMailReward_12070")]
	public partial class S_GetAllMailReward_12070 : IExtensible {
		public S_GetAllMailReward_12070() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_NewMailArrived_12087")]
	public partial class S_NewMailArrived_12087 : IExtensible {
		public S_NewMailArrived_12087() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// protobuf-net calls this with true when it reads a field number that
			// S_NewMailArrived_12087 does not map, and with false when writing, so the buffer
			// exists only after such a read or an explicit append.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetFriendGiftAndSendBack_12089")]
	public partial class S_GetFriendGiftAndSendBack_12089 : IExtensible {
		public S_GetFriendGiftAndSendBack_12089() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Serializer.DeepClone also copies unknown fields, because it writes this buffer out
			// and reads it back into the new instance's own field.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
