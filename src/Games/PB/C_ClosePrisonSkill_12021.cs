/*
 * Carries a trap_id and a skill_id as a protobuf-net message under fields 1 and 2.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ClosePrisonSkill_12021")]
	public partial class C_ClosePrisonSkill_12021 : IExtensible {
		public C_ClosePrisonSkill_12021() {}

		private uint _trap_id;

		/// <summary>
		/// TwosComplement on a uint means a plain varint: for example 300 is written as the two
		/// bytes 0xAC 0x02 after the tag, and ids below 128 take one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trap_id {
			get { return _trap_id; }
			set { _trap_id = value; }
		}

		private uint _skill_id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill_id {
			get { return _skill_id; }
			set { _skill_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
