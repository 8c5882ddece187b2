/*
 * Declares the chat message contracts. Among the Games.PB classes, only C_SendChatInfo_12128 maps
 * fields, with four required members numbered 1 to 4, while the others keep all field data in
 * their IExtensible extension.
 */
using ProtoBuf;

// The chat proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_ChannelChat_Req")]
public partial class CMSG_ChannelChat_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_SendChatInfo_Req")]
public partial class CMSG_SendChatInfo_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_AddBlacklist_Req")]
public partial class CMSG_AddBlacklist_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ChannelChat_Resp")]
public partial class SMSG_ChannelChat_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddChatInfo_Ntf")]
public partial class SMSG_AddChatInfo_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddBlacklist_Resp")]
public partial class SMSG_AddBlacklist_Resp { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ChannelChat_12010")]
	public partial class C_ChannelChat_12010 : IExtensible {
		public C_ChannelChat_12010() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_SendChatInfo_12128")]
	public partial class C_SendChatInfo_12128 : IExtensible {
		public C_SendChatInfo_12128() {}

		private uint _channel_type;

		/// <summary>
		/// Field 1 is a plain varint (TwosComplement, no zigzag); IsRequired makes protobuf-net
		/// write it even at 0, so channel_type = 5 encodes as 08 05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"channel_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint channel_type {
			get { return _channel_type; }
			set { _channel_type = value; }
		}

		private uint _chat_type;

		/// <summary>
		/// Field 2 uses the same encoding as channel_type: chat_type = 300 becomes 10 AC 02, the
		/// tag 0x10 followed by a two-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"chat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint chat_type {
			get { return _chat_type; }
			set { _chat_type = value; }
		}

		private string _chat_content;

		/// <summary>
		/// Field 3 is length-delimited UTF-8 text: "hi" encodes as 1A 02 68 69, which is the tag,
		/// the byte length, then the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"chat_content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string chat_content {
			get { return _chat_content; }
			set { _chat_content = value; }
		}

		private byte[] _chat_content_data;

		/// <summary>
		/// Field 4 is length-delimited raw bytes with no text encoding applied; the array { 1, 2 }
		/// encodes as 22 02 01 02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"chat_content_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] chat_content_data {
			get { return _chat_content_data; }
			set { _chat_content_data = value; }
		}

		/// <summary>
		/// Fields whose numbers are not 1 to 4 still reach this extension, so a sender adding field
		/// 5 does not break reading here.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_AddBlacklist_12130")]
	public partial class C_AddBlacklist_12130 : IExtensible {
		/// <summary>
		/// No mapped fields, unlike C_SendChatInfo_12128; all field data lands in the extension.
		/// </summary>
		public C_AddBlacklist_12130() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ChannelChat_12011")]
	public partial class S_ChannelChat_12011 : IExtensible {
		public S_ChannelChat_12011() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddChatInfo_12129")]
	public partial class S_AddChatInfo_12129 : IExtensible {
		public S_AddChatInfo_12129() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Example: the bytes 08 05 read into this class stay in the extension, since field 1
			// has no member here as it has in C_SendChatInfo_12128.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AddBlacklist_12131")]
	public partial class S_AddBlacklist_12131 : IExtensible {
		public S_AddBlacklist_12131() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Passing false reads without allocating; the result is null until field data arrives
			// or a caller passing true creates the extension.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
