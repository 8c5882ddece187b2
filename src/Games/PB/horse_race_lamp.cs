/*
 * Defines protobuf-net contracts for notices: attribute-only classes in the global namespace and,
 * in Games.PB, one C_ request class and three S_ server classes, each able to keep unmatched
 * fields in its own extension buffer.
 */
using ProtoBuf;

// The horse_race_lamp proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_Add_Web_Notice_Req")]
public partial class CMSG_Add_Web_Notice_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Add_Horse_Race_lamp_Ntf")]
public partial class SMSG_Add_Horse_Race_lamp_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddNotice_Ntf")]
public partial class SMSG_AddNotice_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_DeleteNotice_Ntf")]
public partial class SMSG_DeleteNotice_Ntf { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Add_Web_Notice_10008")]
	public partial class C_Add_Web_Notice_10008 : IExtensible {
		/// <summary>
		/// C_Add_Web_Notice_10008 and the global CMSG_Add_Web_Notice_Req have different contract
		/// names, so they are separate contracts, and protobuf-net does not map one onto the other.
		/// </summary>
		public C_Add_Web_Notice_10008() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Add_Horse_Race_lamp_12095")]
	public partial class S_Add_Horse_Race_lamp_12095 : IExtensible {
		public S_Add_Horse_Race_lamp_12095() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// After the first creation, later calls return the same buffer, so repeated reads into
			// one instance, as with Serializer.Merge, add unknown fields to those already there.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddNotice_12126")]
	public partial class S_AddNotice_12126 : IExtensible {
		public S_AddNotice_12126() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_DeleteNotice_12127")]
	public partial class S_DeleteNotice_12127 : IExtensible {
		public S_DeleteNotice_12127() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
