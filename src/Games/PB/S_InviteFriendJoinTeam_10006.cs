/*
 * Wraps a signed result code as required field 1 of a protobuf-net message, so a zero result is
 * still written.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_InviteFriendJoinTeam_10006")]
	public partial class S_InviteFriendJoinTeam_10006 : IExtensible {
		public S_InviteFriendJoinTeam_10006() {}

		private int _result;

		/// <summary>
		/// Negative values are sign-extended to 64 bits before varint encoding, so -1 costs ten
		/// bytes while 1 costs one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result {
			get { return _result; }
			set { _result = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
