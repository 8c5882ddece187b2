/*
 * Wraps one unsigned opt value as field 1 of a protobuf-net message; being required, it is written
 * even when zero, so a zero opt still shows up on the wire.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SetRadio_16040")]
	public partial class C_SetRadio_16040 : IExtensible {
		public C_SetRadio_16040() {}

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
