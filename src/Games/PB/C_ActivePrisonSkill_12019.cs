/*
 * Holds a trap_id and a skill_id as a protobuf-net message; field numbers 1 and 2 identify them on
 * the wire, so renumbering either breaks any peer built from the same schema.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ActivePrisonSkill_12019")]
	public partial class C_ActivePrisonSkill_12019 : IExtensible {
		public C_ActivePrisonSkill_12019() {}

		private uint _trap_id;

		/// <summary>
		/// IsRequired makes protobuf-net write the field even when it is zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trap_id {
			get { return _trap_id; }
			set { _trap_id = value; }
		}

		private uint _skill_id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill_id {
			get { return _skill_id; }
			set { _skill_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
