/*
 * Pairs a friend_char_id with an is_accept flag under required fields 1 and 2 of a protobuf-net
 * message.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_TeamInvitationBeHandled_16036")]
	public partial class S_TeamInvitationBeHandled_16036 : IExtensible {
		public S_TeamInvitationBeHandled_16036() {}

		private ulong _friend_char_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"friend_char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong friend_char_id {
			get { return _friend_char_id; }
			set { _friend_char_id = value; }
		}

		private bool _is_accept;

		/// <summary>
		/// Being required, a false flag is still written, as tag 0x10 then 0x00, so it is sent
		/// explicitly rather than left to the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"is_accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
