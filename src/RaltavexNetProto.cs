using System;
using System.IO;

/// <summary>
/// 按 ProtoC / ProtoS 的协议表收发 Games.PB 消息 (Game.proto)
/// </summary>
public class RaltavexNetProto
{
    private readonly RaltavexNet net;

    public RaltavexNetProto(RaltavexNet net)
    {
        this.net = net;
    }

    /// <summary>收到 T 时调用 callback</summary>
    public void AddCallback<T>(Action<T> callback)
    {
        ((ProtoItem<T>)ProtoS.GetItemByType(typeof(T))).callback += callback;
    }

    /// <summary>以 msg 在 ProtoC 里的协议号发送</summary>
    public void SendProtoMsg(object msg)
    {
        IProtoItem item = ProtoC.GetItemByMsg(msg);
        MemoryStream body = new MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(body, msg);
        net.Send(item.opcode, body.ToArray());
    }
}
