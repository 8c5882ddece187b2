/*
 * Declares protobuf-net contract types for weapon messages: empty top-level CMSG_/SMSG_ partial
 * classes, then in Games.PB one class per message that carries an extension store. Each Games.PB
 * class has a public parameterless constructor, a private extensionObject field and an explicit
 * IExtensible.GetExtensionObject that passes that field by reference to
 * Extensible.GetExtensionObject. protobuf-net calls that method while reading, to keep fields the
 * contract does not declare, and while writing, to emit them again, so unknown data survives a
 * decode and re-encode of the same instance. Instances and classes share no state.
 */
using ProtoBuf;

// The weapon proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_Weapon_Levelup_Req")]
public partial class CMSG_Weapon_Levelup_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_Weapon_Starup_Req")]
public partial class CMSG_Weapon_Starup_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_Weapon_Awake_Req")]
public partial class CMSG_Weapon_Awake_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_Weapon_Gradeup_Req")]
public partial class CMSG_Weapon_Gradeup_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_Weapon_Recycling_Req")]
public partial class CMSG_Weapon_Recycling_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ComposeWeapon_Req")]
public partial class CMSG_ComposeWeapon_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ConvertWeaponFragment_Req")]
public partial class CMSG_ConvertWeaponFragment_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Weapon_Levelup_Resp")]
public partial class SMSG_Weapon_Levelup_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Weapon_Starup_Resp")]
public partial class SMSG_Weapon_Starup_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Weapon_Awake_Resp")]
public partial class SMSG_Weapon_Awake_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Weapon_Gradeup_Resp")]
public partial class SMSG_Weapon_Gradeup_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_Weapon_Recycling_Resp")]
public partial class SMSG_Weapon_Recycling_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddWeapon_Ntf")]
public partial class SMSG_AddWeapon_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ConvertWeaponFragment_Resp")]
public partial class SMSG_ConvertWeaponFragment_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Weapon_Levelup_12096")]
	public partial class C_Weapon_Levelup_12096 : IExtensible {
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor when deserializing;
		/// it sets nothing, so every field starts at its default and extensionObject starts null.
		/// </summary>
		public C_Weapon_Levelup_12096() {}

		/// <summary>
		/// Holds field data this contract does not declare; stays null until a read meets such a
		/// field or a caller asks with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Explicit implementation, so it is reachable only through an IExtensible reference, which
		/// is how protobuf-net reaches it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Passing the field by ref lets the helper create the store on demand and write it
			// back here; with createIfMissing false and nothing stored it returns null rather than
			// allocating.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Weapon_Starup_12098")]
	public partial class C_Weapon_Starup_12098 : IExtensible {
		/// <summary>
		/// Same layout as C_Weapon_Levelup_12096; a change to the pattern must be repeated in every
		/// class of this namespace, since each carries its own copy.
		/// </summary>
		public C_Weapon_Starup_12098() {}

		/// <summary>
		/// Each instance owns its store, so unknown fields read into one message never appear on
		/// another.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Weapon_Awake_12100")]
	public partial class C_Weapon_Awake_12100 : IExtensible {
		public C_Weapon_Awake_12100() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Weapon_Gradeup_12102")]
	public partial class C_Weapon_Gradeup_12102 : IExtensible {
		public C_Weapon_Gradeup_12102() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_Weapon_Recycling_12104")]
	public partial class C_Weapon_Recycling_12104 : IExtensible {
		public C_Weapon_Recycling_12104() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ComposeWeapon_12107")]
	public partial class C_ComposeWeapon_12107 : IExtensible {
		/// <summary>
		/// Like the other constructors here it takes no arguments and does no work; any logic added
		/// would run on every decode of this message.
		/// </summary>
		public C_ComposeWeapon_12107() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ConvertWeaponFragment_12108")]
	public partial class C_ConvertWeaponFragment_12108 : IExtensible {
		public C_ConvertWeaponFragment_12108() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Weapon_Levelup_12097")]
	public partial class S_Weapon_Levelup_12097 : IExtensible {
		/// <summary>
		/// The S_ classes repeat the pattern of the C_ ones; nothing here links a request type to a
		/// response type.
		/// </summary>
		public S_Weapon_Levelup_12097() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Weapon_Starup_12099")]
	public partial class S_Weapon_Starup_12099 : IExtensible {
		public S_Weapon_Starup_12099() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Weapon_Awake_12101")]
	public partial class S_Weapon_Awake_12101 : IExtensible {
		public S_Weapon_Awake_12101() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Weapon_Gradeup_12103")]
	public partial class S_Weapon_Gradeup_12103 : IExtensible {
		public S_Weapon_Gradeup_12103() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_Weapon_Recycling_12105")]
	public partial class S_Weapon_Recycling_12105 : IExtensible {
		public S_Weapon_Recycling_12105() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddWeapon_12106")]
	public partial class S_AddWeapon_12106 : IExtensible {
		/// <summary>
		/// S_AddWeapon_12106 has no C_ counterpart in this namespace, yet its extension handling is
		/// the same.
		/// </summary>
		public S_AddWeapon_12106() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ConvertWeaponFragment_12109")]
	public partial class S_ConvertWeaponFragment_12109 : IExtensible {
		public S_ConvertWeaponFragment_12109() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Last of the fourteen identical extension accessors in Games.PB; a change to
			// extension handling must be made in each.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
