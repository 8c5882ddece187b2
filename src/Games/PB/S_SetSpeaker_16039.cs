/*
 * Pairs a char_id with an unsigned opt under fields 1 and 2 of a protobuf-net message, both
 * required.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SetSpeaker_16039")]
	public partial class S_SetSpeaker_16039 : IExtensible {
		public S_SetSpeaker_16039() {}

		private ulong _char_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong char_id {
			get { return _char_id; }
			set { _char_id = value; }
		}

		private uint _opt;

		/// <summary>
		/// Field 2 with a varint value uses the tag byte 0x10, so an opt of 1 encodes as 0x10 0x01.
		/// </summary>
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
