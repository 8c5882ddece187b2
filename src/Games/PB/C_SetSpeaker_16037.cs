/*
 * Holds one unsigned opt value under field 1 of a protobuf-net message; an opt of 5 encodes as the
 * tag byte 0x08 followed by the varint byte 0x05.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SetSpeaker_16037")]
	public partial class C_SetSpeaker_16037 : IExtensible {
		public C_SetSpeaker_16037() {}

		private uint _opt;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint opt {
			get { return _opt; }
			set { _opt = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
