/*
 * Exposes seven RaltavexLogin events to Lua. Each static callback passes the Lua state to
 * EventWrap.AddOrRemove, along with the event's delegate type and a lambda that adds or removes
 * the handler on the target RaltavexLogin. The MonoPInvokeCallback attribute marks each one for
 * use as a lua_CSFunction called from native code.
 */
using System;

namespace XLua.CSObjectWrap
{
    public partial class RaltavexLoginWrap
    {
        /// <summary>
        /// errorEvent handlers take an int and a string; the Lua function is converted to
        /// Action&lt;int, string&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_errorEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexLogin, Action<int, string>>(L, "errorEvent", (self, handler, add) => { if (add) self.errorEvent += handler; else self.errorEvent -= handler; });
        }

        /// <summary>
        /// stateShowEvent handlers receive a RaltavexLogin.StateID together with a string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_stateShowEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexLogin, Action<RaltavexLogin.StateID, string>>(L, "stateShowEvent", (self, handler, add) => { if (add) self.stateShowEvent += handler; else self.stateShowEvent -= handler; });
        }

        /// <summary>
        /// stateHideEvent, reloginEvent and loginSuccessEvent all use a plain Action with no
        /// arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_stateHideEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexLogin, Action>(L, "stateHideEvent", (self, handler, add) => { if (add) self.stateHideEvent += handler; else self.stateHideEvent -= handler; });
        }

        /// <summary>
        /// openPanelEvent handlers receive a single int.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_openPanelEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexLogin, Action<int>>(L, "openPanelEvent", (self, handler, add) => { if (add) self.openPanelEvent += handler; else self.openPanelEvent -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_reloginEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexLogin, Action>(L, "reloginEvent", (self, handler, add) => { if (add) self.reloginEvent += handler; else self.reloginEvent -= handler; });
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_loginSuccessEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexLogin, Action>(L, "loginSuccessEvent", (self, handler, add) => { if (add) self.loginSuccessEvent += handler; else self.loginSuccessEvent -= handler; });
        }

        /// <summary>
        /// loginFailEvent has the same int and string shape as errorEvent.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_loginFailEvent(System.IntPtr L)
        {
            return EventWrap.AddOrRemove<RaltavexLogin, Action<int, string>>(L, "loginFailEvent", (self, handler, add) => { if (add) self.loginFailEvent += handler; else self.loginFailEvent -= handler; });
        }
    }
}
