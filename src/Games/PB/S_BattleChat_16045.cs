/*
 * Carries a char_id, an unsigned type code and a raw byte payload under fields 1 to 3 of a
 * protobuf-net message; all three are required.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_BattleChat_16045")]
	public partial class S_BattleChat_16045 : IExtensible {
		public S_BattleChat_16045() {}

		private ulong _char_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong char_id {
			get { return _char_id; }
			set { _char_id = value; }
		}

		private uint _type;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type {
			get { return _type; }
			set { _type = value; }
		}

		private byte[] _data;

		/// <summary>
		/// The bytes are written length-delimited and copied as they are; the serializer gives them
		/// no inner structure, so any decoding happens outside this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data {
			get { return _data; }
			set { _data = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
