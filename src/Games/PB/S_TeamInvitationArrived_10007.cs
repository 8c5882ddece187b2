/*
 * Carries an inviter_char_id and a team_id as required fields 1 and 2 of a protobuf-net message;
 * both are written even when zero.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_TeamInvitationArrived_10007")]
	public partial class S_TeamInvitationArrived_10007 : IExtensible {
		public S_TeamInvitationArrived_10007() {}

		private ulong _inviter_char_id;

		/// <summary>
		/// A 64-bit id as a plain varint: each byte holds seven bits of the value, so an id needs
		/// up to ten bytes.
		/// </summary>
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

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
