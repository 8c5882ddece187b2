/*
 * Defines protobuf-net contracts for item change messages. All three Games.PB classes are S_
 * server classes, and each keeps unmatched fields in an extensionObject that is written back on
 * serialization.
 */
using ProtoBuf;

// The item proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"SMSG_ItemCountChanged_Ntf")]
public partial class SMSG_ItemCountChanged_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddItem_Ntf")]
public partial class SMSG_AddItem_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_RemoveItem_Ntf")]
public partial class SMSG_RemoveItem_Ntf { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ItemCountChanged_12064")]
	public partial class S_ItemCountChanged_12064 : IExtensible {
		public S_ItemCountChanged_12064() {}

		/// <summary>
		/// Remains null for an S_ItemCountChanged_12064 that is built in code and serialized
		/// directly, because nothing on that path asks for the buffer to be created.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddItem_15005")]
	public partial class S_AddItem_15005 : IExtensible {
		public S_AddItem_15005() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// When createIfMissing is false and nothing has been stored, this returns null rather
			// than throwing, so callers must check the result before using it.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_RemoveItem_15006")]
	public partial class S_RemoveItem_15006 : IExtensible {
		public S_RemoveItem_15006() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
