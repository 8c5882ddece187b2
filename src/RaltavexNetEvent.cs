/*
 * Keeps one static table of multicast delegates keyed by event name. The event accessors on every
 * instance add to and remove from the same lists, and any instance's Call* method reaches all
 * subscribers. Raise first invokes the C# delegate for the name, then the Lua handler stored under
 * that name in the shared luaHandlers map. RaltavexNet and RaltavexProtocolProcess raise events by
 * string, so those strings must match the accessor names exactly.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 网络事件: 所有 RaltavexNetEvent 共用同一组事件, Lua 创建的实例也能收到 C# 触发的事件;
/// 触发时也调用 dict 里同名的处理函数
/// </summary>
public class RaltavexNetEvent
{
    /// <summary>
    /// Each value is the combined delegate for one name; after the last Remove it can be null,
    /// which Raise checks.
    /// </summary>
    private static readonly Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate>();
    /// <summary>
    /// Static like handlers, so assigning dict on any instance replaces the Lua table for all
    /// instances.
    /// </summary>
    private static Dictionary<string, Action<object>> luaHandlers = new Dictionary<string, Action<object>>();

    /// <summary>事件名到 Lua 处理函数, 参数是事件的第一个参数</summary>
    public Dictionary<string, Action<object>> dict
    {
        get { return luaHandlers; }
        // Setting null turns off Lua dispatch, since Raise checks for null before the lookup.
        set { luaHandlers = value; }
    }

    /// <summary>
    /// Delegate.Combine with a missing (null) old value returns the new handler alone; adding the
    /// same handler twice makes it run twice.
    /// </summary>
    private static void Add(string name, Delegate handler)
    {
        Delegate old;
        handlers.TryGetValue(name, out old);
        handlers[name] = Delegate.Combine(old, handler);
    }

    /// <summary>
    /// Delegate.Remove takes out the last matching occurrence; names that were never added are
    /// ignored.
    /// </summary>
    private static void Remove(string name, Delegate handler)
    {
        Delegate old;
        if (handlers.TryGetValue(name, out old))
            handlers[name] = Delegate.Remove(old, handler);
    }

    /// <summary>
    /// DynamicInvoke needs args to match the event's delegate signature in count and type, so each
    /// Call* passes exactly its event's parameters. The Lua handler gets only args[0], or null for
    /// events without arguments.
    /// </summary>
    internal static void Raise(string name, params object[] args)
    {
        Delegate handler;
        if (handlers.TryGetValue(name, out handler) && handler != null)
            handler.DynamicInvoke(args);
        Action<object> luaHandler;
        if (luaHandlers != null && luaHandlers.TryGetValue(name, out luaHandler))
            luaHandler(args.Length > 0 ? args[0] : null);
    }

    /// <summary>
    /// Each accessor only forwards to Add or Remove under its own name; the delegate type decides
    /// what Raise must pass.
    /// </summary>
    public event Action<int, string> onHintMessage { add { Add("onHintMessage", value); } remove { Remove("onHintMessage", value); } }
    public event Action onRecvCharlist { add { Add("onRecvCharlist", value); } remove { Remove("onRecvCharlist", value); } }
    public event Action onCreateCharSucceed { add { Add("onCreateCharSucceed", value); } remove { Remove("onCreateCharSucceed", value); } }
    public event Action<long> onDeleteCharSucceed { add { Add("onDeleteCharSucceed", value); } remove { Remove("onDeleteCharSucceed", value); } }
    public event Action<long> onCccountHasGameingCharOnlyUseIt { add { Add("onCccountHasGameingCharOnlyUseIt", value); } remove { Remove("onCccountHasGameingCharOnlyUseIt", value); } }
    public event Action onTellClientLoadData { add { Add("onTellClientLoadData", value); } remove { Remove("onTellClientLoadData", value); } }
    public event Action onTellCcharData { add { Add("onTellCcharData", value); } remove { Remove("onTellCcharData", value); } }
    public event Action<long> onTellClientAddGold { add { Add("onTellClientAddGold", value); } remove { Remove("onTellClientAddGold", value); } }
    public event Action<long> onTellClientDecGold { add { Add("onTellClientDecGold", value); } remove { Remove("onTellClientDecGold", value); } }
    public event Action<long> onTellClientAddMoney { add { Add("onTellClientAddMoney", value); } remove { Remove("onTellClientAddMoney", value); } }
    public event Action<long> onTellClientDecMoney { add { Add("onTellClientDecMoney", value); } remove { Remove("onTellClientDecMoney", value); } }
    public event Action onConnectingToServer { add { Add("onConnectingToServer", value); } remove { Remove("onConnectingToServer", value); } }
    public event Action onConnectErrorOrServerNotOpen { add { Add("onConnectErrorOrServerNotOpen", value); } remove { Remove("onConnectErrorOrServerNotOpen", value); } }
    public event Action onConnectedToServer { add { Add("onConnectedToServer", value); } remove { Remove("onConnectedToServer", value); } }
    public event Action onAuthingAsServer { add { Add("onAuthingAsServer", value); } remove { Remove("onAuthingAsServer", value); } }
    public event Action onAuthSucceed { add { Add("onAuthSucceed", value); } remove { Remove("onAuthSucceed", value); } }
    public event Action onAuthFailed { add { Add("onAuthFailed", value); } remove { Remove("onAuthFailed", value); } }
    public event Action onVersionNotMatch { add { Add("onVersionNotMatch", value); } remove { Remove("onVersionNotMatch", value); } }
    public event Action onSystemBusy { add { Add("onSystemBusy", value); } remove { Remove("onSystemBusy", value); } }
    public event Action onNeedRestartDoWebAuth { add { Add("onNeedRestartDoWebAuth", value); } remove { Remove("onNeedRestartDoWebAuth", value); } }
    public event Action onChannelError { add { Add("onChannelError", value); } remove { Remove("onChannelError", value); } }
    public event Action onAccountInOtherLocalLogin { add { Add("onAccountInOtherLocalLogin", value); } remove { Remove("onAccountInOtherLocalLogin", value); } }
    public event Action onDisconnect { add { Add("onDisconnect", value); } remove { Remove("onDisconnect", value); } }
    /// <summary>发出请求, 参数是协议号</summary>
    public event Action<int> onRpcRequest { add { Add("onRpcRequest", value); } remove { Remove("onRpcRequest", value); } }
    /// <summary>收到回应, 参数是协议号</summary>
    public event Action<int> onRpcResponse { add { Add("onRpcResponse", value); } remove { Remove("onRpcResponse", value); } }

    /// <summary>
    /// msgid is an int here; on_hint_message widens its short into it and passes an empty body.
    /// </summary>
    public void CallHintMessage(int msgid, string body) { Raise("onHintMessage", msgid, body); }
    public void CallRecvCharlist() { Raise("onRecvCharlist"); }
    public void CallCreateCharSucceed() { Raise("onCreateCharSucceed"); }
    public void CallDeleteCharSucceed(long charId) { Raise("onDeleteCharSucceed", charId); }
    public void CallCccountHasGameingCharOnlyUseIt(long charId) { Raise("onCccountHasGameingCharOnlyUseIt", charId); }
    public void CallTellClientLoadData() { Raise("onTellClientLoadData"); }
    public void CallTellCcharData() { Raise("onTellCcharData"); }
    public void CallTellClientAddGold(long gold) { Raise("onTellClientAddGold", gold); }
    public void CallTellClientDecGold(long gold) { Raise("onTellClientDecGold", gold); }
    public void CallTellClientAddMoney(long money) { Raise("onTellClientAddMoney", money); }
    public void CallTellClientDecMoney(long money) { Raise("onTellClientDecMoney", money); }
}
