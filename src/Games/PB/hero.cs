/*
 * Defines protobuf-net message contracts for hero actions in two sets: attribute-only classes in
 * the global namespace, and C_ and S_ classes in Games.PB. Each Games.PB class implements
 * IExtensible through a private extensionObject. While reading, protobuf-net stores any field
 * number the contract does not map in that object, and it writes that data back when the same
 * instance is serialized again, so a message passed through keeps fields from a newer schema. The
 * using directive supplies IExtensible, IExtension and Extensible to those classes. The attributes
 * name ProtoBuf through global:: and do not depend on it.
 */
using ProtoBuf;

// The hero proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_SelectInitializedHero_Req")]
public partial class CMSG_SelectInitializedHero_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_UnitLevelingUp_Req")]
public partial class CMSG_UnitLevelingUp_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_HeroSkillLevelingUp_Req")]
public partial class CMSG_HeroSkillLevelingUp_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ResetHeroSkillLevel_Req")]
public partial class CMSG_ResetHeroSkillLevel_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_UnlockHero_Req")]
public partial class CMSG_UnlockHero_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_HeroStarLevelup_Req")]
public partial class CMSG_HeroStarLevelup_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_CompoundHeroUpgradeEquip_Req")]
public partial class CMSG_CompoundHeroUpgradeEquip_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_HeroUpgradeStairs_Req")]
public partial class CMSG_HeroUpgradeStairs_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_HeroSetting_Req")]
public partial class CMSG_HeroSetting_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_SelectHeroByBattleFormation_Req")]
public partial class CMSG_SelectHeroByBattleFormation_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SelectInitializedHero_Resp")]
public partial class SMSG_SelectInitializedHero_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddHero_Ntf")]
public partial class SMSG_AddHero_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UnitLevelingUp_Resp")]
public partial class SMSG_UnitLevelingUp_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_HeroSkillLevelingUp_Resp")]
public partial class SMSG_HeroSkillLevelingUp_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ResetHeroSkillLevel_Resp")]
public partial class SMSG_ResetHeroSkillLevel_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_HeroSkillInfo_Ntf")]
public partial class SMSG_HeroSkillInfo_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UnlockHero_Resp")]
public partial class SMSG_UnlockHero_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_HeroStarLevelup_Resp")]
public partial class SMSG_HeroStarLevelup_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_CompoundHeroUpgradeEquip_Resp")]
public partial class SMSG_CompoundHeroUpgradeEquip_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_HeroUpgradeStairs_Resp")]
public partial class SMSG_HeroUpgradeStairs_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_HeroSetting_Resp")]
public partial class SMSG_HeroSetting_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SelectHeroByBattleFormation_Resp")]
public partial class SMSG_SelectHeroByBattleFormation_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SelectInitializedHero_12003")]
	public partial class C_SelectInitializedHero_12003 : IExtensible {
		/// <summary>
		/// Public and parameterless, so protobuf-net can create the instance before it reads any
		/// field into it; extensionObject starts out null.
		/// </summary>
		public C_SelectInitializedHero_12003() {}

		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing true, which
		/// protobuf-net does when it reads a field number this contract does not map; a message
		/// read from bytes with no such fields therefore writes back nothing extra.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Explicit interface implementation, so it can be reached only through an IExtensible
		/// reference and does not appear as a public member of the class.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// The field is passed by ref so the helper can store a newly created extension in it:
			// with createIfMissing true a null field is filled and that object is returned, and
			// with false a null field gives back null and nothing is allocated.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_UnitLevelingUp_12006")]
	public partial class C_UnitLevelingUp_12006 : IExtensible {
		/// <summary>
		/// The ProtoContract Name is a fixed string that repeats the class name, so renaming the C#
		/// class leaves the contract name in any exported schema unchanged unless the attribute is
		/// edited as well.
		/// </summary>
		public C_UnitLevelingUp_12006() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Same logic as the method above, but each instance keeps its own extensionObject, so
			// unknown fields captured on one message never appear on another.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_HeroSkillLevelingUp_12027")]
	public partial class C_HeroSkillLevelingUp_12027 : IExtensible {
		public C_HeroSkillLevelingUp_12027() {}

		/// <summary>
		/// Held per instance, not shared: two C_HeroSkillLevelingUp_12027 objects read from
		/// different byte streams each keep only their own unmatched fields.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ResetHeroSkillLevel_12029")]
	public partial class C_ResetHeroSkillLevel_12029 : IExtensible {
		public C_ResetHeroSkillLevel_12029() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_UnlockHero_12113")]
	public partial class C_UnlockHero_12113 : IExtensible {
		public C_UnlockHero_12113() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_HeroStarLevelup_12115")]
	public partial class C_HeroStarLevelup_12115 : IExtensible {
		public C_HeroStarLevelup_12115() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// When protobuf-net writes this message it asks with createIfMissing false, so an
			// instance that never received unknown fields serializes without allocating an
			// extension.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_CompoundHeroUpgradeEquip_12117")]
	public partial class C_CompoundHeroUpgradeEquip_12117 : IExtensible {
		public C_CompoundHeroUpgradeEquip_12117() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_HeroUpgradeStairs_12119")]
	public partial class C_HeroUpgradeStairs_12119 : IExtensible {
		public C_HeroUpgradeStairs_12119() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_HeroSetting_16026")]
	public partial class C_HeroSetting_16026 : IExtensible {
		public C_HeroSetting_16026() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SelectHeroByBattleFormation_16028")]
	public partial class C_SelectHeroByBattleFormation_16028 : IExtensible {
		public C_SelectHeroByBattleFormation_16028() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SelectInitializedHero_12004")]
	public partial class S_SelectInitializedHero_12004 : IExtensible {
		/// <summary>
		/// The S_ classes follow the C_ ones. In this file each C_ suffix has an S_ class whose
		/// suffix is one number higher, for example 12003 and 12004 or 16028 and 16029.
		/// </summary>
		public S_SelectInitializedHero_12004() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddHero_12005")]
	public partial class S_AddHero_12005 : IExtensible {
		/// <summary>
		/// The System.Serializable attribute applies only to .NET runtime serialization;
		/// protobuf-net works from the ProtoContract attribute and ignores it.
		/// </summary>
		public S_AddHero_12005() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UnitLevelingUp_12007")]
	public partial class S_UnitLevelingUp_12007 : IExtensible {
		public S_UnitLevelingUp_12007() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Returns the stored reference, not a copy, so extension data added through it, for
			// example with Extensible.AppendValue, is what protobuf-net will write for this
			// instance.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_HeroSkillLevelingUp_12028")]
	public partial class S_HeroSkillLevelingUp_12028 : IExtensible {
		public S_HeroSkillLevelingUp_12028() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ResetHeroSkillLevel_12030")]
	public partial class S_ResetHeroSkillLevel_12030 : IExtensible {
		public S_ResetHeroSkillLevel_12030() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_HeroSkillInfo_12036")]
	public partial class S_HeroSkillInfo_12036 : IExtensible {
		public S_HeroSkillInfo_12036() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UnlockHero_12114")]
	public partial class S_UnlockHero_12114 : IExtensible {
		public S_UnlockHero_12114() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_HeroStarLevelup_12116")]
	public partial class S_HeroStarLevelup_12116 : IExtensible {
		public S_HeroStarLevelup_12116() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_CompoundHeroUpgradeEquip_12118")]
	public partial class S_CompoundHeroUpgradeEquip_12118 : IExtensible {
		public S_CompoundHeroUpgradeEquip_12118() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_HeroUpgradeStairs_12120")]
	public partial class S_HeroUpgradeStairs_12120 : IExtensible {
		public S_HeroUpgradeStairs_12120() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_HeroSetting_16027")]
	public partial class S_HeroSetting_16027 : IExtensible {
		public S_HeroSetting_16027() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SelectHeroByBattleFormation_16029")]
	public partial class S_SelectHeroByBattleFormation_16029 : IExtensible {
		/// <summary>
		/// Last class in the namespace block. Every class here pairs a constructor, extensionObject
		/// and this method, so a new message added beside them needs all three to keep the same
		/// round-tripping of unknown fields.
		/// </summary>
		public S_SelectHeroByBattleFormation_16029() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
