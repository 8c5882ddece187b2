/*
 * Wraps one TrapInfo as required field 1 of a protobuf-net message; the nested message is written
 * length-delimited, with its own fields serialized inside that length.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddTrap_12015")]
	public partial class S_AddTrap_12015 : IExtensible {
		public S_AddTrap_12015() {}

		private TrapInfo _info;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrapInfo info {
			get { return _info; }
			set { _info = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
