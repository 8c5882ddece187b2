/*
 * Lets Lua subscribe to and unsubscribe from the three events of RaltavexNetConnect: errorEvent,
 * which passes an int and a string; stateShowEvent, which passes a StateID and a string; and
 * stateHideEvent, which passes nothing. Each static method gives EventWrap.AddOrRemove a lambda
 * that applies += or -= on the instance, depending on its add flag.
 */
using System;

namespace XLua.CSObjectWrap
{
    public partial class RaltavexNetConnectWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_errorEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetConnect, Action<int, string>>(L, "errorEvent", (self, handler, add) => { if (add) self.errorEvent += handler; else self.errorEvent -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_stateShowEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetConnect, Action<RaltavexNetConnect.StateID, string>>(L, "stateShowEvent", (self, handler, add) => { if (add) self.stateShowEvent += handler; else self.stateShowEvent -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_stateHideEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexNetConnect, Action>(L, "stateHideEvent", (self, handler, add) => { if (add) self.stateHideEvent += handler; else self.stateHideEvent -= handler; });
        }
    }
}
