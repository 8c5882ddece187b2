/*
 * Defines protobuf-net contracts for tasks: one C_ request class and two S_ classes in Games.PB,
 * one of them a suffix above the request (12038 and 12039) and one at 12037. Each keeps unmatched
 * fields so they can be written back.
 */
using ProtoBuf;

// The task proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_GetTaskReward_Req")]
public partial class CMSG_GetTaskReward_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UpdateTaskInfo_Ntf")]
public partial class SMSG_UpdateTaskInfo_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_GetTaskReward_Resp")]
public partial class SMSG_GetTaskReward_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_GetTaskReward_12038")]
	public partial class C_GetTaskReward_12038 : IExtensible {
		public C_GetTaskReward_12038() {}

		/// <summary>
		/// Null until unknown fields arrive during a read, so a request created locally adds no
		/// bytes beyond its mapped fields.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_UpdateTaskInfo_12037")]
	public partial class S_UpdateTaskInfo_12037 : IExtensible {
		public S_UpdateTaskInfo_12037() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Forwards to protobuf-net's shared helper, and the same logic of passing the field by
			// ref with a create flag runs for every class in this file.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_GetTaskReward_12039")]
	public partial class S_GetTaskReward_12039 : IExtensible {
		public S_GetTaskReward_12039() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
