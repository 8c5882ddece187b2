/*
 * Describes one trap as a protobuf-net message: six required unsigned scalars under fields 1 to 6
 * and three repeated lists under fields 7 to 9. The lists are readonly and filled in place during
 * deserialization, so they are never null. Fields the contract does not declare are kept through
 * GetExtensionObject, so they can be written back.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"TrapInfo")]
	public partial class TrapInfo : IExtensible {
		public TrapInfo() {}

		private uint _trap_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trap_id {
			get { return _trap_id; }
			set { _trap_id = value; }
		}

		/// <summary>
		/// Declared before model_id but tagged 7; the tag, not the position in the class,
		/// identifies the field on the wire, so moving this declaration changes nothing while
		/// renumbering it would.
		/// </summary>
		private readonly List<uint> _active_skills = new List<uint>();

		/// <summary>
		/// Without IsPacked, each skill id gets its own tag byte 0x38, so two skills 4 and 9 encode
		/// as 0x38 0x04 0x38 0x09.
		/// </summary>
		[ProtoMember(7, Name = @"active_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> active_skills {
			get { return _active_skills; }		}

		private uint _model_id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"model_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint model_id {
			get { return _model_id; }
			set { _model_id = value; }
		}

		private uint _fashion_id;

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fashion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fashion_id {
			get { return _fashion_id; }
			set { _fashion_id = value; }
		}

		private uint _level;

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level {
			get { return _level; }
			set { _level = value; }
		}

		private uint _exp;

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint exp {
			get { return _exp; }
			set { _exp = value; }
		}

		private uint _star;

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint star {
			get { return _star; }
			set { _star = value; }
		}

		private readonly List<uint> _attr_package_id_list = new List<uint>();

		[ProtoMember(8, Name = @"attr_package_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> attr_package_id_list {
			get { return _attr_package_id_list; }		}

		private readonly List<InlayCrystalInfo> _inlay_crystal_list = new List<InlayCrystalInfo>();

		/// <summary>
		/// Each crystal is written as its own field 9 entry; an empty list contributes no bytes.
		/// </summary>
		[ProtoMember(9, Name = @"inlay_crystal_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<InlayCrystalInfo> inlay_crystal_list {
			get { return _inlay_crystal_list; }		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
