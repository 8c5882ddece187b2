/*
 * Carries a trap_id, a consume_item_id and a list of attribute indexes as a protobuf-net message;
 * the two scalars are required while the list is repeated and may be empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_TrapTransformAttr_12137")]
	public partial class C_TrapTransformAttr_12137 : IExtensible {
		public C_TrapTransformAttr_12137() {}

		private uint _trap_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trap_id {
			get { return _trap_id; }
			set { _trap_id = value; }
		}

		private uint _consume_item_id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"consume_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint consume_item_id {
			get { return _consume_item_id; }
			set { _consume_item_id = value; }
		}

		/// <summary>
		/// Readonly and created up front, so the property is never null; protobuf-net fills it by
		/// adding to this same list during deserialization.
		/// </summary>
		private readonly List<uint> _unlock_attr_idx_list = new List<uint>();

		/// <summary>
		/// Not marked packed, so each index is written as its own field 3 entry; an empty list
		/// writes nothing.
		/// </summary>
		[ProtoMember(3, Name = @"unlock_attr_idx_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> unlock_attr_idx_list {
			get { return _unlock_attr_idx_list; }		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
