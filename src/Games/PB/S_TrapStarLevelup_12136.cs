/*
 * Carries a trap_id and a trap_star value as required fields 1 and 2 of a protobuf-net message.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_TrapStarLevelup_12136")]
	public partial class S_TrapStarLevelup_12136 : IExtensible {
		public S_TrapStarLevelup_12136() {}

		private uint _trap_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trap_id {
			get { return _trap_id; }
			set { _trap_id = value; }
		}

		private uint _trap_star;

		/// <summary>
		/// For example, trap_id 3 with trap_star 2 encodes as the four bytes 0x08 0x03 0x10 0x02;
		/// each value up to 127 fits in one varint byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"trap_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trap_star {
			get { return _trap_star; }
			set { _trap_star = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
