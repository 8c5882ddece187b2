/*
 * Declares the protobuf-net contracts for authorization: a first request carrying account,
 * password and a register flag, its response with a result code and a char_id,
 * S_ConnectToNewGateway_10003 with an ip string, and a reconnect request and three notices that
 * declare no fields. Each declared field is marked required, so it is written even when it holds
 * its default value.
 */
using ProtoBuf;

// The authorization proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_FirstAuthorization_Req")]
public partial class CMSG_FirstAuthorization_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ReconnectOnLossandAuthorization_Req")]
public partial class CMSG_ReconnectOnLossandAuthorization_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_FirstAuthorization_Resp")]
public partial class SMSG_FirstAuthorization_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ConnectToNewGateway_Ntf")]
public partial class SMSG_ConnectToNewGateway_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AccountDuplicateLogin_Ntf")]
public partial class SMSG_AccountDuplicateLogin_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncServerTimestamp_Ntf")]
public partial class SMSG_SyncServerTimestamp_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_SyncRandomFactor_Ntf")]
public partial class SMSG_SyncRandomFactor_Ntf { }

namespace Games.PB {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_FirstAuthorization_10000")]
	public partial class C_FirstAuthorization_10000 : IExtensible {
		public C_FirstAuthorization_10000() {}

		/// <summary>
		/// Backing field, null until set; the property reads and writes it with no checks.
		/// </summary>
		private string _account;

		/// <summary>
		/// Field 1 is a length-prefixed UTF-8 string; its key byte is (1 &lt;&lt; 3) | 2 = 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string account {
			get { return _account; }
			set { _account = value; }
		}

		private string _password;

		/// <summary>
		/// Field 2 uses the same encoding, with key byte (2 &lt;&lt; 3) | 2 = 18.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string password {
			get { return _password; }
			set { _password = value; }
		}

		private bool _register;

		/// <summary>
		/// Field 3 is a varint; being required, false is still sent as key 24, from (3 &lt;&lt; 3)
		/// | 0, followed by value 0, instead of being left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"register", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool register {
			get { return _register; }
			set { _register = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"C_ReconnectOnLossandAuthorization_10001")]
	public partial class C_ReconnectOnLossandAuthorization_10001 : IExtensible {
		/// <summary>
		/// No declared fields; anything the request carries lands in the extension store.
		/// </summary>
		public C_ReconnectOnLossandAuthorization_10001() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_FirstAuthorization_10002")]
	public partial class S_FirstAuthorization_10002 : IExtensible {
		public S_FirstAuthorization_10002() {}

		private int _result;

		/// <summary>
		/// TwosComplement is a plain varint: a result of 1 takes one byte, but a negative result
		/// such as -1 is sign-extended to 64 bits and takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result {
			get { return _result; }
			set { _result = value; }
		}

		private ulong _char_id;

		/// <summary>
		/// Unsigned plain varint: 300 encodes as the two bytes 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong char_id {
			get { return _char_id; }
			set { _char_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_ConnectToNewGateway_10003")]
	public partial class S_ConnectToNewGateway_10003 : IExtensible {
		public S_ConnectToNewGateway_10003() {}

		private string _ip;

		/// <summary>
		/// Field 1 is a length-prefixed string, with key byte 10 as in the request's account.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ip {
			get { return _ip; }
			set { _ip = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_AccountDuplicateLogin_10004")]
	public partial class S_AccountDuplicateLogin_10004 : IExtensible {
		public S_AccountDuplicateLogin_10004() {}

		/// <summary>
		/// Field-less notice: the message's arrival is its whole content unless unknown fields ride
		/// along.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncServerTimestamp_15001")]
	public partial class S_SyncServerTimestamp_15001 : IExtensible {
		/// <summary>
		/// No timestamp field is declared, so any value the sender includes is kept only as an
		/// unknown field.
		/// </summary>
		public S_SyncServerTimestamp_15001() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"S_SyncRandomFactor_15002")]
	public partial class S_SyncRandomFactor_15002 : IExtensible {
		/// <summary>
		/// Likewise field-less; any value the sender includes stays in extensionObject.
		/// </summary>
		public S_SyncRandomFactor_15002() {}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			// Same lazy store as the other messages: null until asked for with createIfMissing
			// true.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
