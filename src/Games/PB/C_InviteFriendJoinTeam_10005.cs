/*
 * Carries a friend_char_id and a team_id as a protobuf-net message under fields 1 and 2; both are
 * written even when zero.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_InviteFriendJoinTeam_10005")]
	public partial class C_InviteFriendJoinTeam_10005 : IExtensible {
		public C_InviteFriendJoinTeam_10005() {}

		/// <summary>
		/// A ulong with TwosComplement is a plain varint, so ids up to 127 fit in one byte and the
		/// full 64-bit range needs up to ten.
		/// </summary>
		private ulong _friend_char_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"friend_char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong friend_char_id {
			get { return _friend_char_id; }
			set { _friend_char_id = value; }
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
