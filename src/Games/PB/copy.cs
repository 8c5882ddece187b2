/*
 * Declares the copy contracts; C_AddItem_12009 maps two required varint fields and keeps any other
 * fields in its extension.
 */
using ProtoBuf;

// The copy proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_AddItem_Req")]
public partial class CMSG_AddItem_Req { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_AddItem_12009")]
	public partial class C_AddItem_12009 : IExtensible {
		public C_AddItem_12009() {}

		private uint _map_id;

		/// <summary>
		/// IsRequired writes both fields even at 0: map_id = 0 with bag_id = 3 encodes as 08 00 10
		/// 03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint map_id {
			get { return _map_id; }
			set { _map_id = value; }
		}

		private uint _bag_id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bag_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bag_id {
			get { return _bag_id; }
			set { _bag_id = value; }
		}

		/// <summary>
		/// Field numbers other than 1 and 2 fall into this extension.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
