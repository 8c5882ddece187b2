/*
 * Declares protobuf-net contracts for the arena exchange: six request messages and six responses,
 * none declaring fields. Each keeps the fields it receives through IExtensible, so they survive a
 * decode and re-encode. The number in each request's contract name is one below its response's,
 * for example 12044 and 12045.
 */
using ProtoBuf;

// The arena proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetArenaList_Req")]
public partial class CMSG_GetArenaList_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ArenaChallenge_Req")]
public partial class CMSG_ArenaChallenge_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ArenaChangeHero_Req")]
public partial class CMSG_ArenaChangeHero_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ArenaChangeTrap_Req")]
public partial class CMSG_ArenaChangeTrap_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetArenaTicket_Req")]
public partial class CMSG_GetArenaTicket_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ArenaChallengeOver_Req")]
public partial class CMSG_ArenaChallengeOver_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ArenaList_Ntf")]
public partial class SMSG_ArenaList_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ArenaChallenge_Resp")]
public partial class SMSG_ArenaChallenge_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ArenaChangeHero_Resp")]
public partial class SMSG_ArenaChangeHero_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ArenaChangeTrap_Resp")]
public partial class SMSG_ArenaChangeTrap_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetArenaTicket_Resp")]
public partial class SMSG_GetArenaTicket_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ArenaChallengeOver_Resp")]
public partial class SMSG_ArenaChallengeOver_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetArenaList_12044")]
	public partial class C_GetArenaList_12044 : IExtensible {
		/// <summary>
		/// protobuf-net creates the instance through this parameterless constructor when
		/// deserializing.
		/// </summary>
		public C_GetArenaList_12044() {}

		/// <summary>
		/// Holds the unknown fields; it stays null until something asks for it with createIfMissing
		/// true.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Explicit interface implementation, so the store is reachable only through IExtensible
		/// and not as a public member.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Passing the field by ref lets Extensible create the store and write it back here;
			// with createIfMissing false it returns the current value, which may be null.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ArenaChallenge_12046")]
	public partial class C_ArenaChallenge_12046 : IExtensible {
		/// <summary>
		/// With no ProtoMember fields, an instance encodes to zero bytes unless it holds extension
		/// data.
		/// </summary>
		public C_ArenaChallenge_12046() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ArenaChangeHero_12048")]
	public partial class C_ArenaChangeHero_12048 : IExtensible {
		/// <summary>
		/// Because the contract declares no fields, every field the peer sends arrives as unknown
		/// and is kept in extensionObject.
		/// </summary>
		public C_ArenaChangeHero_12048() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ArenaChangeTrap_12050")]
	public partial class C_ArenaChangeTrap_12050 : IExtensible {
		/// <summary>
		/// Being partial, this class can take members from another declaration of it without this
		/// one changing.
		/// </summary>
		public C_ArenaChangeTrap_12050() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetArenaTicket_12052")]
	public partial class C_GetArenaTicket_12052 : IExtensible {
		public C_GetArenaTicket_12052() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ArenaChallengeOver_12054")]
	public partial class C_ArenaChallengeOver_12054 : IExtensible {
		/// <summary>
		/// The contract Name sets the message name protobuf-net reports, for example in a generated
		/// schema; it does not change the encoded bytes.
		/// </summary>
		public C_ArenaChallengeOver_12054() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ArenaList_12045")]
	public partial class S_ArenaList_12045 : IExtensible {
		/// <summary>
		/// Decoding an empty payload yields an instance whose extensionObject is still null.
		/// </summary>
		public S_ArenaList_12045() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ArenaChallenge_12047")]
	public partial class S_ArenaChallenge_12047 : IExtensible {
		/// <summary>
		/// Re-encoding a decoded instance writes its stored unknown fields back, so passing it on
		/// keeps the sender's data.
		/// </summary>
		public S_ArenaChallenge_12047() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ArenaChangeHero_12049")]
	public partial class S_ArenaChangeHero_12049 : IExtensible {
		public S_ArenaChangeHero_12049() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ArenaChangeTrap_12051")]
	public partial class S_ArenaChangeTrap_12051 : IExtensible {
		/// <summary>
		/// As with the requests, the only state is the extension store, so the content is whatever
		/// unknown fields were decoded.
		/// </summary>
		public S_ArenaChangeTrap_12051() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetArenaTicket_12053")]
	public partial class S_GetArenaTicket_12053 : IExtensible {
		public S_GetArenaTicket_12053() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ArenaChallengeOver_12055")]
	public partial class S_ArenaChallengeOver_12055 : IExtensible {
		public S_ArenaChallengeOver_12055() {}

		private IExtension extensionObject;

		/// <summary>
		/// Decoding calls this with createIfMissing true before adding an unknown field, so the
		/// store exists once any has arrived.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
