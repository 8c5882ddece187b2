/*
 * Declares a message with no fields, so a fresh instance serializes to zero bytes; only extension
 * data kept from parsing would add any.
 */
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ResetPrisonSkill_12023")]
	public partial class C_ResetPrisonSkill_12023 : IExtensible {
		public C_ResetPrisonSkill_12023() {}
		
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
