/*
 * A protobuf-net message with no fields; a new instance serializes to an empty body, with only
 * kept extension data adding bytes.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_BattleChat_16044")]
	public partial class S_BattleChat_16044 : IExtensible {
		public S_BattleChat_16044() {}
		
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
