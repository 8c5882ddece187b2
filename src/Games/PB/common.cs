using ProtoBuf;

// The common proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"SMSG_ErrorCode_Ntf")]
public partial class SMSG_ErrorCode_Ntf { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ErrorCode_15007")]
	public partial class S_ErrorCode_15007 : IExtensible {
		public S_ErrorCode_15007() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
