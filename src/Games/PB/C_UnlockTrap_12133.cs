/*
 * Holds a single trap_id as required field 1 of a protobuf-net message; field 1 with a varint
 * value uses the tag byte 0x08, followed by the id's varint bytes.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_UnlockTrap_12133")]
	public partial class C_UnlockTrap_12133 : IExtensible {
		public C_UnlockTrap_12133() {}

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
