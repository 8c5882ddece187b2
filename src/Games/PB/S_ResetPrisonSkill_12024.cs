/*
 * Holds a single prison_tech_points count as required field 1 of a protobuf-net message; the count
 * is unsigned, so it cannot carry a negative value, and zero is still written because the field is
 * required.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ResetPrisonSkill_12024")]
	public partial class S_ResetPrisonSkill_12024 : IExtensible {
		public S_ResetPrisonSkill_12024() {}

		private uint _prison_tech_points;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"prison_tech_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
