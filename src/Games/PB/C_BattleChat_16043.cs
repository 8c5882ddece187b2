/*
 * Pairs an unsigned type code with a raw byte payload in one protobuf-net message; the serializer
 * gives the payload no structure and copies its bytes as they are.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_BattleChat_16043")]
	public partial class C_BattleChat_16043 : IExtensible {
		public C_BattleChat_16043() {}

		private uint _type;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type {
			get { return _type; }
			set { _type = value; }
		}

		private byte[] _data;

		/// <summary>
		/// Written as a length-delimited field: a length prefix followed by the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
