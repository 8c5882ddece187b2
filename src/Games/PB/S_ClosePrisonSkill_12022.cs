/*
 * Carries a trap_id, a skill_id and a prison_tech_points count under fields 1 to 3 of a
 * protobuf-net message, all three required.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ClosePrisonSkill_12022")]
	public partial class S_ClosePrisonSkill_12022 : IExtensible {
		public S_ClosePrisonSkill_12022() {}

		private uint _trap_id;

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

		private uint _prison_tech_points;

		/// <summary>
		/// Being required, the count is written even at zero, so a reader sees an explicit zero
		/// rather than a missing field; 300 points would encode as 0xAC 0x02 after the tag 0x18.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"prison_tech_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint prison_tech_points {
			get { return _prison_tech_points; }
			set { _prison_tech_points = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
