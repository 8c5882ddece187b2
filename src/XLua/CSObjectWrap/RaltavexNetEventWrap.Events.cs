/*
 * Exposes each C# event of RaltavexNetEvent to Lua as a static lua_CSFunction that adds or removes
 * a handler. Each method passes EventWrap.AddOrRemove four things: the target type, the event's
 * delegate type, the event name and a lambda. The lambda gets the instance, a handler of that
 * delegate type and an add flag, and it applies += when the flag is true and -= otherwise. Each
 * method returns whatever AddOrRemove returns, which under the lua_CFunction convention is the
 * number of values left on the Lua stack. The generic delegate type must match the event's
 * declared type, or the += and -= in the lambda would not compile.
 */
using System;

namespace XLua.CSObjectWrap
{
    public partial class RaltavexNetEventWrap
    {
        /// <summary>
        /// MonoPInvokeCallback marks the method as callable from native code, which ahead-of-time
        /// builds such as IL2CPP need before Lua can call it through a lua_CSFunction pointer;
        /// every method below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onHintMessage(System.IntPtr L)
        {
            // onHintMessage handlers take an int and a string, the same delegate shape as
            // errorEvent on RaltavexNetConnect, so one Lua function could be added to both.
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<int, string>>(L, "onHintMessage", (self, handler, add) => { if (add) self.onHintMessage += handler; else self.onHintMessage -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onRecvCharlist(System.IntPtr L)
        {
            // With a plain Action, a handler added here is called with no arguments, as are the
            // handlers of every other Action event in this class.
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onRecvCharlist", (self, handler, add) => { if (add) self.onRecvCharlist += handler; else self.onRecvCharlist -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onCreateCharSucceed(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onCreateCharSucceed", (self, handler, add) => { if (add) self.onCreateCharSucceed += handler; else self.onCreateCharSucceed -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onDeleteCharSucceed(System.IntPtr L)
        {
            // Removing a handler that was never added leaves the event unchanged, because C#
            // delegate removal of an entry that is not present does nothing.
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<long>>(L, "onDeleteCharSucceed", (self, handler, add) => { if (add) self.onDeleteCharSucceed += handler; else self.onDeleteCharSucceed -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onCccountHasGameingCharOnlyUseIt(System.IntPtr L)
        {
            // Adding the same handler twice puts it in the invocation list twice, so it runs twice
            // per raise until it is removed twice; each removal takes out the last matching entry.
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<long>>(L, "onCccountHasGameingCharOnlyUseIt", (self, handler, add) => { if (add) self.onCccountHasGameingCharOnlyUseIt += handler; else self.onCccountHasGameingCharOnlyUseIt -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onTellClientLoadData(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onTellClientLoadData", (self, handler, add) => { if (add) self.onTellClientLoadData += handler; else self.onTellClientLoadData -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onTellCcharData(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onTellCcharData", (self, handler, add) => { if (add) self.onTellCcharData += handler; else self.onTellCcharData -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onTellClientAddGold(System.IntPtr L)
        {
            // Gold and money each have separate add and decrease events, all of them Action<long>;
            // a handler added to one of these four is not called when any of the other three is
            // raised.
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<long>>(L, "onTellClientAddGold", (self, handler, add) => { if (add) self.onTellClientAddGold += handler; else self.onTellClientAddGold -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onTellClientDecGold(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<long>>(L, "onTellClientDecGold", (self, handler, add) => { if (add) self.onTellClientDecGold += handler; else self.onTellClientDecGold -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onTellClientAddMoney(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<long>>(L, "onTellClientAddMoney", (self, handler, add) => { if (add) self.onTellClientAddMoney += handler; else self.onTellClientAddMoney -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onTellClientDecMoney(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<long>>(L, "onTellClientDecMoney", (self, handler, add) => { if (add) self.onTellClientDecMoney += handler; else self.onTellClientDecMoney -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onConnectingToServer(System.IntPtr L)
        {
            // The connection-phase events from here through onDisconnect are all plain Action, so
            // the only thing that tells a handler which phase was reached is which event fired.
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onConnectingToServer", (self, handler, add) => { if (add) self.onConnectingToServer += handler; else self.onConnectingToServer -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onConnectErrorOrServerNotOpen(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onConnectErrorOrServerNotOpen", (self, handler, add) => { if (add) self.onConnectErrorOrServerNotOpen += handler; else self.onConnectErrorOrServerNotOpen -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onConnectedToServer(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onConnectedToServer", (self, handler, add) => { if (add) self.onConnectedToServer += handler; else self.onConnectedToServer -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onAuthingAsServer(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onAuthingAsServer", (self, handler, add) => { if (add) self.onAuthingAsServer += handler; else self.onAuthingAsServer -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onAuthSucceed(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onAuthSucceed", (self, handler, add) => { if (add) self.onAuthSucceed += handler; else self.onAuthSucceed -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onAuthFailed(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onAuthFailed", (self, handler, add) => { if (add) self.onAuthFailed += handler; else self.onAuthFailed -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onVersionNotMatch(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onVersionNotMatch", (self, handler, add) => { if (add) self.onVersionNotMatch += handler; else self.onVersionNotMatch -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onSystemBusy(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onSystemBusy", (self, handler, add) => { if (add) self.onSystemBusy += handler; else self.onSystemBusy -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onNeedRestartDoWebAuth(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onNeedRestartDoWebAuth", (self, handler, add) => { if (add) self.onNeedRestartDoWebAuth += handler; else self.onNeedRestartDoWebAuth -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onChannelError(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onChannelError", (self, handler, add) => { if (add) self.onChannelError += handler; else self.onChannelError -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onAccountInOtherLocalLogin(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onAccountInOtherLocalLogin", (self, handler, add) => { if (add) self.onAccountInOtherLocalLogin += handler; else self.onAccountInOtherLocalLogin -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onDisconnect(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action>(L, "onDisconnect", (self, handler, add) => { if (add) self.onDisconnect += handler; else self.onDisconnect -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onRpcRequest(System.IntPtr L)
        {
            // onRpcRequest and onRpcResponse both pass one int; a single Lua function added to
            // both gets no argument that tells it which of the two events called it.
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<int>>(L, "onRpcRequest", (self, handler, add) => { if (add) self.onRpcRequest += handler; else self.onRpcRequest -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onRpcResponse(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetEvent, Action<int>>(L, "onRpcResponse", (self, handler, add) => { if (add) self.onRpcResponse += handler; else self.onRpcResponse -= handler; });
        }
    }
}
