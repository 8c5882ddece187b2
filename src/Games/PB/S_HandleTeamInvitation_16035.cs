/*
 * Holds one signed result as required field 1 of a protobuf-net message.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_HandleTeamInvitation_16035")]
	public partial class S_HandleTeamInvitation_16035 : IExtensible {
		public S_HandleTeamInvitation_16035() {}

		private int _result;

		/// <summary>
		/// TwosComplement on an int is a plain varint, not zigzag: 0 takes one byte, but any
		/// negative result, such as -1, takes ten bytes.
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
