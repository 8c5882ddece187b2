/*
 * Defines protobuf-net contracts for ranking lists. In Games.PB, two C_ request classes pair by
 * suffix with S_ classes one number higher (12056 with 12057, 12058 with 12059), and
 * attribute-only classes with related names sit in the global namespace.
 */
using ProtoBuf;

// The ranks proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetRankingList_Req")]
public partial class CMSG_GetRankingList_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetRankingListPlayerInfo_Req")]
public partial class CMSG_GetRankingListPlayerInfo_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetRankingList_Resp")]
public partial class SMSG_GetRankingList_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetRankingListPlayerInfo_Resp")]
public partial class SMSG_GetRankingListPlayerInfo_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetRankingList_12056")]
	public partial class C_GetRankingList_12056 : IExtensible {
		/// <summary>
		/// Public and parameterless, so Serializer.Deserialize&lt;C_GetRankingList_12056&gt; can
		/// create the instance before filling it.
		/// </summary>
		public C_GetRankingList_12056() {}

		/// <summary>
		/// Each ranking message keeps its own unmatched fields here, so a reply read with extra
		/// fields from a newer peer still carries them when it is serialized again.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetRankingListPlayerInfo_12058")]
	public partial class C_GetRankingListPlayerInfo_12058 : IExtensible {
		public C_GetRankingListPlayerInfo_12058() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetRankingList_12057")]
	public partial class S_GetRankingList_12057 : IExtensible {
		public S_GetRankingList_12057() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetRankingListPlayerInfo_12059")]
	public partial class S_GetRankingListPlayerInfo_12059 : IExtensible {
		public S_GetRankingListPlayerInfo_12059() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Returns the stored IExtension itself, so anything the caller appends to it is
			// written out the next time protobuf-net serializes this object.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
