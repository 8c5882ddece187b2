/*
 * Holds one unsigned opt value as required field 1 of a protobuf-net message; because it is
 * required, a zero opt is written as 0x08 0x00 instead of being omitted.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SetSpeaker_16038")]
	public partial class S_SetSpeaker_16038 : IExtensible {
		public S_SetSpeaker_16038() {}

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
