/*
 * Carries an inviter_char_id, a team_id and an is_accept flag under fields 1 to 3 of a
 * protobuf-net message; all three are required, so each is written even at zero or false.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_HandleTeamInvitation_16034")]
	public partial class C_HandleTeamInvitation_16034 : IExtensible {
		public C_HandleTeamInvitation_16034() {}

		/// <summary>
		/// A 64-bit id; as a varint it can take up to ten bytes on the wire.
		/// </summary>
		private ulong _inviter_char_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"inviter_char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong inviter_char_id {
			get { return _inviter_char_id; }
			set { _inviter_char_id = value; }
		}

		private uint _team_id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint team_id {
			get { return _team_id; }
			set { _team_id = value; }
		}

		private bool _is_accept;

		/// <summary>
		/// A bool is encoded as a varint 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"is_accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_accept {
			get { return _is_accept; }
			set { _is_accept = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
