/*
 * Pairs a char_id with an unsigned opt value as required fields 1 and 2 of a protobuf-net message.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SetRadio_16042")]
	public partial class S_SetRadio_16042 : IExtensible {
		public S_SetRadio_16042() {}

		private ulong _char_id;

		/// <summary>
		/// A 64-bit id encoded as a plain varint, so large ids take up to ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong char_id {
			get { return _char_id; }
			set { _char_id = value; }
		}

		private uint _opt;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
