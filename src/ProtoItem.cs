/********************************************************************************
** desc:  一条proto协议的注册项
*********************************************************************************/

using System;

/// <summary>
/// Holds the registration for one protobuf message type T under an opcode and dispatches incoming
/// data to it: Handle deserializes a T from the stream with protobuf-net and passes it to any
/// subscribed listeners.
/// </summary>
public class ProtoItem<T> : IProtoItem
{
    public int opcode { get; set; }
    public Type protoStructType { get; set; }
    public Type protoStructAliasType { get; set; }
    public string protoStructName;
    public string protoStructAliasName;
    public string protoFilename;
    public int[] opcodeMapping;
    public string note;

    /// <summary>
    /// Listeners added through Game.proto.AddCallback&lt;T&gt;.
    /// </summary>
    public event Action<T> callback;

    public bool hasListen
    {
        get { return callback != null; }
    }

    public void Handle(System.IO.Stream stream)
    {
        T msg = ProtoBuf.Serializer.Deserialize<T>(stream);
        // Deserialization runs before this check, so the stream is read even when nothing is
        // listening.
        if (callback != null)
            callback(msg);
    }
}
