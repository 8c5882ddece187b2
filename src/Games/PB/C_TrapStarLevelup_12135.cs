/*
 * Holds only a trap_id, as required field 1 of a protobuf-net message, so a zero id is still
 * written rather than left out; the whole body for id 7 is the two bytes 0x08 0x07.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_TrapStarLevelup_12135")]
	public partial class C_TrapStarLevelup_12135 : IExtensible {
		public C_TrapStarLevelup_12135() {}

		private uint _trap_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trap_id {
			get { return _trap_id; }
			set { _trap_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
