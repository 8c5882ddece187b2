/*
 * Holds a single trap_id as required field 1 of a protobuf-net message; an id of 200 encodes after
 * the tag 0x08 as the two varint bytes 0xC8 0x01.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UnlockTrap_12134")]
	public partial class S_UnlockTrap_12134 : IExtensible {
		public S_UnlockTrap_12134() {}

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
