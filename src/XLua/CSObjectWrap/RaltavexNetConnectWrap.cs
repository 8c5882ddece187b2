/*
 * Exposes RaltavexNetConnect to Lua through XLua. __Register fills the instance method, getter and
 * setter tables and the class table for one Lua state, and each static callback then bridges a Lua
 * call to the managed object. Each instance callback looks up the ObjectTranslator for the state,
 * takes the target object from stack slot 1, reads any arguments from slot 2 onward, and returns
 * how many values it pushed. Callback delegates live in static fields that all Lua states share.
 * Exceptions thrown inside a callback's try block become Lua errors that carry the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class RaltavexNetConnectWrap
    {
        /// <summary>
        /// Cached delegates for the callbacks below. Each is created the first time __Register runs
        /// and reused by later registrations, including those for other Lua states. The static
        /// field also keeps a reference to each delegate that is handed to native Lua.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction errorFunc;
        private static XLua.LuaDLL.lua_CSFunction stateShowFunc;
        private static XLua.LuaDLL.lua_CSFunction stateHideFunc;
        private static XLua.LuaDLL.lua_CSFunction connectFunc;
        private static XLua.LuaDLL.lua_CSFunction runFunc;
        private static XLua.LuaDLL.lua_CSFunction errorEventFunc;
        private static XLua.LuaDLL.lua_CSFunction stateShowEventFunc;
        private static XLua.LuaDLL.lua_CSFunction stateHideEventFunc;
        private static XLua.LuaDLL.lua_CSFunction getStateTxtsFunc;
        private static XLua.LuaDLL.lua_CSFunction getNetFunc;
        private static XLua.LuaDLL.lua_CSFunction getIsInitSocketFunc;
        private static XLua.LuaDLL.lua_CSFunction setStateTxtsFunc;
        private static XLua.LuaDLL.lua_CSFunction setNetFunc;
        private static XLua.LuaDLL.lua_CSFunction setIsInitSocketFunc;
        /// <summary>
        /// Delegate for the constructor callback, which becomes the class table's creator in
        /// BeginClassRegister.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunc;

        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator, so it is looked up from L rather than stored.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 8, 3, 3 match the registrations that follow: no metamethods, eight
            // method entries (five methods plus three events), three getters and three setters.
            // Every RegisterFunc call must stay between this call and EndObjectRegister, so any
            // added member means changing the matching count here.
            Utils.BeginObjectRegister(typeof(RaltavexNetConnect), L, translator, 0, 8, 3, 3, -1);

            // The null check makes the delegate allocation happen only once. Later calls just
            // register the existing instance again.
            if (errorFunc == null)
            {
                errorFunc = _m_Error;
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Error", errorFunc);

            if (stateShowFunc == null)
            {
                stateShowFunc = _m_StateShow;
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StateShow", stateShowFunc);

            if (stateHideFunc == null)
            {
                stateHideFunc = _m_StateHide;
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StateHide", stateHideFunc);

            if (connectFunc == null)
            {
                connectFunc = _m_Connect;
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Connect", connectFunc);

            if (runFunc == null)
            {
                runFunc = _m_Run;
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Run", runFunc);

            if (errorEventFunc == null)
            {
                errorEventFunc = _e_errorEvent;
            }
            // Event entries go into the method table, so Lua calls them on an instance like
            // methods rather than reading them as fields.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "errorEvent", errorEventFunc);

            if (stateShowEventFunc == null)
            {
                stateShowEventFunc = _e_stateShowEvent;
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "stateShowEvent", stateShowEventFunc);

            if (stateHideEventFunc == null)
            {
                stateHideEventFunc = _e_stateHideEvent;
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "stateHideEvent", stateHideEventFunc);

            if (getStateTxtsFunc == null)
            {
                getStateTxtsFunc = _g_get_stateTxts;
            }
            // Getter and setter entries share the names stateTxts, net and isInitSocket. XLua
            // calls the getter on a read and the setter on an assignment.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stateTxts", getStateTxtsFunc);

            if (getNetFunc == null)
            {
                getNetFunc = _g_get_net;
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "net", getNetFunc);

            if (getIsInitSocketFunc == null)
            {
                getIsInitSocketFunc = _g_get_isInitSocket;
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isInitSocket", getIsInitSocketFunc);

            if (setStateTxtsFunc == null)
            {
                setStateTxtsFunc = _s_set_stateTxts;
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stateTxts", setStateTxtsFunc);

            if (setNetFunc == null)
            {
                setNetFunc = _s_set_net;
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "net", setNetFunc);

            if (setIsInitSocketFunc == null)
            {
                setIsInitSocketFunc = _s_set_isInitSocket;
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isInitSocket", setIsInitSocketFunc);

            // All five optional hooks are null, so member lookup from Lua uses only the entries
            // registered above.
            Utils.EndObjectRegister(typeof(RaltavexNetConnect), L, translator, null, null, null, null, null);

            if (createInstanceFunc == null)
            {
                createInstanceFunc = __CreateInstance;
            }
            // One class field is declared, and it is the UnderlyingSystemType entry registered
            // next. There are no static getters or setters.
            Utils.BeginClassRegister(typeof(RaltavexNetConnect), L, createInstanceFunc, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RaltavexNetConnect));
            Utils.EndClassRegister(typeof(RaltavexNetConnect), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua call this static method back when ahead-of-time
        /// compilation is used. The same applies to every callback below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the class table that was called, and slot 2 holds the argument. For
                // example, RaltavexNetConnect(net) gives a top of 2 and succeeds, while
                // RaltavexNetConnect() gives 1 and falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<RaltavexNet>(L, 2))
                {
                    RaltavexNet net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
                    RaltavexNetConnect result = new RaltavexNetConnect(net);
                    // The new object is pushed as the single return value, hence the return of 1.
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error with the managed exception's text. Its return
                // value only satisfies the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // This is reached when the argument count is not 2 or slot 2 is not assignable to
            // RaltavexNet. No other constructor overload is tried.
            return LuaAPI.luaL_error(L, "invalid arguments to RaltavexNetConnect constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Error(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver of a colon call such as obj:Error(id, msg).
            RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
            try
            {
                // Standard Lua conversion applies, so a non-numeric id reads as 0 instead of
                // raising an error.
                int errID = LuaAPI.xlua_tointeger(L, 2);
                string msg = LuaAPI.lua_tostring(L, 3);
                self.Error(errID, msg);
                // Returning 0 pushes nothing, so the Lua call yields no values. This holds for
                // every void method and setter here.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StateShow(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
            try
            {
                RaltavexNetConnect.StateID id;
                // The translator converts the Lua value in slot 2 to the StateID enum, so Lua can
                // pass the enum value itself.
                translator.Get<RaltavexNetConnect.StateID>(L, 2, out id);
                self.StateShow(id);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StateHide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
            try
            {
                // No arguments are read. Anything past slot 1 is ignored.
                self.StateHide();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Connect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
            try
            {
                // The account id is read as a signed 64-bit value.
                long u64AccountId = LuaAPI.lua_toint64(L, 2);
                // Name and password are passed through as strings in slot order 3 and 4, so Lua
                // must call obj:Connect(id, name, password) in that order.
                string accountName = LuaAPI.lua_tostring(L, 3);
                string password = LuaAPI.lua_tostring(L, 4);
                self.Connect(u64AccountId, accountName, password);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Run(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
            try
            {
                // Run takes no arguments, so Lua decides when and how often it is called.
                self.Run();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_stateTxts(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
                // The array is pushed through the translator's generic object path, and the getter
                // returns it as one value.
                translator.Push(L, self.stateTxts);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_net(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
                // The current network object is returned as one value, and it can differ from the
                // one passed to the constructor after a set.
                translator.Push(L, self.net);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_isInitSocket(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
                // A bool pushes directly as a Lua boolean without going through the translator.
                LuaAPI.lua_pushboolean(L, self.isInitSocket);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_stateTxts(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
                // The Lua value in slot 2 is converted to a string array by the translator before
                // it replaces the field.
                self.stateTxts = (string[])translator.GetObject(L, 2, typeof(string[]));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_net(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
                // The replaced network object is converted through the translator. It is not
                // checked against RaltavexNet beforehand as the constructor does.
                self.net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_isInitSocket(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RaltavexNetConnect self = (RaltavexNetConnect)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: only nil and false give false, so assigning 0 or an
                // empty string sets isInitSocket to true.
                self.isInitSocket = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
