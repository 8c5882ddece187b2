/*
 * Carries a char_id and a list of TrapInfo records as a protobuf-net message; the id is required
 * while the list may be empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncPlayerBattleFormationByTeamCopy_16030")]
	public partial class S_SyncPlayerBattleFormationByTeamCopy_16030 : IExtensible {
		public S_SyncPlayerBattleFormationByTeamCopy_16030() {}

		private ulong _char_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong char_id {
			get { return _char_id; }
			set { _char_id = value; }
		}

		/// <summary>
		/// Readonly and never null; deserialization appends each field 2 entry to this list, and
		/// each TrapInfo is written as its own length-delimited entry.
		/// </summary>
		private readonly List<TrapInfo> _trap_list = new List<TrapInfo>();

		[ProtoMember(2, Name = @"trap_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TrapInfo> trap_list {
			get { return _trap_list; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
