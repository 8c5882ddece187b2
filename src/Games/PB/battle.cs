/*
 * Declares the battle message contracts for protobuf-net: contracts with no members in the global
 * namespace, and Games.PB classes that map no fields but implement IExtensible. Because the
 * Games.PB classes map no field numbers, protobuf-net keeps every field it reads for them in a
 * per-instance extension object. It writes that data back when serializing, so their content
 * passes through unchanged. Each class creates that extension lazily through its own
 * GetExtensionObject.
 */
using ProtoBuf;

// The battle proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_EnterCopy_Req")]
public partial class CMSG_EnterCopy_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_BattleOver_Req")]
public partial class CMSG_BattleOver_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_BattleSync_Req")]
public partial class CMSG_BattleSync_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_EnterCopy_Resp")]
public partial class SMSG_EnterCopy_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_BattleOver_Ntf")]
public partial class SMSG_BattleOver_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_BattleSync_Ntf")]
public partial class SMSG_BattleSync_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_BattleLinestate_Ntf")]
public partial class SMSG_BattleLinestate_Ntf { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_EnterCopy_12031")]
	public partial class C_EnterCopy_12031 : IExtensible {
		/// <summary>
		/// protobuf-net builds an instance through this parameterless constructor before applying
		/// data read from the stream.
		/// </summary>
		public C_EnterCopy_12031() {}

		/// <summary>
		/// Null until an extension is first requested with createIfMissing true, so an instance
		/// that never receives field data carries no buffer.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Explicit implementation: it can be called only through an IExtensible reference, which
		/// is how protobuf-net reaches it, not through a C_EnterCopy_12031 variable.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// The field is passed by ref so the helper can store a newly created extension here;
			// later calls then get that same object back.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_BattleOver_12033")]
	public partial class C_BattleOver_12033 : IExtensible {
		public C_BattleOver_12033() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_BattleSync_16031")]
	public partial class C_BattleSync_16031 : IExtensible {
		public C_BattleSync_16031() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_EnterCopy_12032")]
	public partial class S_EnterCopy_12032 : IExtensible {
		public S_EnterCopy_12032() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_BattleOver_12034")]
	public partial class S_BattleOver_12034 : IExtensible {
		public S_BattleOver_12034() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_BattleSync_16032")]
	public partial class S_BattleSync_16032 : IExtensible {
		public S_BattleSync_16032() {}

		/// <summary>
		/// With no declared members, an instance whose extension is still null serializes to zero
		/// bytes.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_BattleLinestate_16033")]
	public partial class S_BattleLinestate_16033 : IExtensible {
		public S_BattleLinestate_16033() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
