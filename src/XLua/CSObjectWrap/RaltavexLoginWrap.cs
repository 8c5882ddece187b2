/*
 * Exposes RaltavexLogin to Lua through xLua. __Register fills the instance method, getter and
 * setter tables and the class table with static callbacks. Each callback reads its arguments from
 * the Lua stack, calls or reads the C# member, and pushes any result back. Instance callbacks take
 * the target object from stack slot 1 and their arguments from slot 2 on, while class-level
 * accessors work on static fields and have no object on the stack. Lua builds new instances
 * through __CreateInstance, which accepts exactly one RaltavexNet argument. __Register must run
 * for a Lua state before any of these members can be reached from that state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public partial class RaltavexLoginWrap 
    {
        /// <summary>
        /// These delegate fields are static, so every Lua state that registers this type shares
        /// them, and __Register is the only code here that assigns them.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction errorFunc;
        private static XLua.LuaDLL.lua_CSFunction stateShowFunc;
        private static XLua.LuaDLL.lua_CSFunction stateHideFunc;
        private static XLua.LuaDLL.lua_CSFunction openPanelFunc;
        private static XLua.LuaDLL.lua_CSFunction loginFunc;
        private static XLua.LuaDLL.lua_CSFunction registerFunc;
        private static XLua.LuaDLL.lua_CSFunction enterGameFunc;
        private static XLua.LuaDLL.lua_CSFunction errorEventFunc;
        private static XLua.LuaDLL.lua_CSFunction stateShowEventFunc;
        private static XLua.LuaDLL.lua_CSFunction stateHideEventFunc;
        private static XLua.LuaDLL.lua_CSFunction openPanelEventFunc;
        private static XLua.LuaDLL.lua_CSFunction reloginEventFunc;
        private static XLua.LuaDLL.lua_CSFunction loginSuccessEventFunc;
        private static XLua.LuaDLL.lua_CSFunction loginFailEventFunc;
        private static XLua.LuaDLL.lua_CSFunction getStateTxtsFunc;
        private static XLua.LuaDLL.lua_CSFunction getNetFunc;
        private static XLua.LuaDLL.lua_CSFunction setStateTxtsFunc;
        private static XLua.LuaDLL.lua_CSFunction setNetFunc;
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunc;
        private static XLua.LuaDLL.lua_CSFunction getPanelLoginFunc;
        private static XLua.LuaDLL.lua_CSFunction getPanelRegisterFunc;
        private static XLua.LuaDLL.lua_CSFunction getPanelServerFunc;
        private static XLua.LuaDLL.lua_CSFunction setPanelLoginFunc;
        private static XLua.LuaDLL.lua_CSFunction setPanelRegisterFunc;
        private static XLua.LuaDLL.lua_CSFunction setPanelServerFunc;
        
        /// <summary>
        /// Builds two sets of tables: the per-object tables between Begin/EndObjectRegister, then
        /// the class table between Begin/EndClassRegister. Each name is paired with the callback
        /// that serves it.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Each callback repeats this lookup for its own state, so objects pushed and later
            // read back on one state go through the same translator.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // The counts match what is registered below. The 0 means no extra metamethods. The 14
            // method-table entries are seven methods plus seven event entries. The two getters and
            // the two setters are stateTxts and net. Adding a member here means raising the
            // matching count.
            Utils.BeginObjectRegister(typeof(RaltavexLogin), L, translator, 0, 14, 2, 2, -1);
            // For an object registration, -3 is the method table, -2 the getter table and -1 the
            // setter table. A member placed at the wrong index lands in the wrong table and does
            // not work from Lua.
            // Each delegate is created once and kept in a static field. The native side holds only
            // a function pointer, so the field stops the delegate from being collected. Later
            // calls to __Register reuse the same delegate.
            if (errorFunc == null) {
                errorFunc = new XLua.LuaDLL.lua_CSFunction(_m_Error);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Error", errorFunc);
            if (stateShowFunc == null) {
                stateShowFunc = new XLua.LuaDLL.lua_CSFunction(_m_StateShow);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StateShow", stateShowFunc);
            if (stateHideFunc == null) {
                stateHideFunc = new XLua.LuaDLL.lua_CSFunction(_m_StateHide);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StateHide", stateHideFunc);
            if (openPanelFunc == null) {
                openPanelFunc = new XLua.LuaDLL.lua_CSFunction(_m_OpenPanel);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenPanel", openPanelFunc);
            if (loginFunc == null) {
                loginFunc = new XLua.LuaDLL.lua_CSFunction(_m_Login);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Login", loginFunc);
            if (registerFunc == null) {
                registerFunc = new XLua.LuaDLL.lua_CSFunction(_m_Register);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", registerFunc);
            if (enterGameFunc == null) {
                enterGameFunc = new XLua.LuaDLL.lua_CSFunction(_m_EnterGame);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterGame", enterGameFunc);
            // The event entries go into the method table beside the ordinary methods, not into the
            // getter or setter tables.
            if (errorEventFunc == null) {
                errorEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_errorEvent);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "errorEvent", errorEventFunc);
            if (stateShowEventFunc == null) {
                stateShowEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_stateShowEvent);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "stateShowEvent", stateShowEventFunc);
            if (stateHideEventFunc == null) {
                stateHideEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_stateHideEvent);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "stateHideEvent", stateHideEventFunc);
            if (openPanelEventFunc == null) {
                openPanelEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_openPanelEvent);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "openPanelEvent", openPanelEventFunc);
            if (reloginEventFunc == null) {
                reloginEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_reloginEvent);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "reloginEvent", reloginEventFunc);
            if (loginSuccessEventFunc == null) {
                loginSuccessEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_loginSuccessEvent);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "loginSuccessEvent", loginSuccessEventFunc);
            if (loginFailEventFunc == null) {
                loginFailEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_loginFailEvent);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "loginFailEvent", loginFailEventFunc);
            // stateTxts and net are the only instance properties exposed. Each has both a getter
            // and a setter, so Lua can read and replace them on any object.
            if (getStateTxtsFunc == null) {
                getStateTxtsFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_stateTxts);
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stateTxts", getStateTxtsFunc);
            if (getNetFunc == null) {
                getNetFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_net);
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "net", getNetFunc);
            if (setStateTxtsFunc == null) {
                setStateTxtsFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_stateTxts);
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stateTxts", setStateTxtsFunc);
            if (setNetFunc == null) {
                setNetFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_net);
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "net", setNetFunc);
            // Every hook is passed as null, so this adds no custom index, newindex or array
            // handlers for instances.
            Utils.EndObjectRegister(typeof(RaltavexLogin), L, translator, null, null, null, null, null);
            if (createInstanceFunc == null) {
                createInstanceFunc = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
            }
            // The 1, 3 and 3 count UnderlyingSystemType plus the three PANEL getters and the three
            // PANEL setters. Passing createInstanceFunc here makes calling the class table from
            // Lua run __CreateInstance.
            Utils.BeginClassRegister(typeof(RaltavexLogin), L, createInstanceFunc, 1, 3, 3);
            // Puts the System.Type object for RaltavexLogin on the class table, so Lua can reach
            // it without an instance.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RaltavexLogin));
            if (getPanelLoginFunc == null) {
                getPanelLoginFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_PANEL_LOGIN);
            }
            // The PANEL values live on the class table, not on objects, so Lua reads them as
            // RaltavexLogin.PANEL_LOGIN and never through an instance.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "PANEL_LOGIN", getPanelLoginFunc);
            if (getPanelRegisterFunc == null) {
                getPanelRegisterFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_PANEL_REGISTER);
            }
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "PANEL_REGISTER", getPanelRegisterFunc);
            if (getPanelServerFunc == null) {
                getPanelServerFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_PANEL_SERVER);
            }
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "PANEL_SERVER", getPanelServerFunc);
            if (setPanelLoginFunc == null) {
                setPanelLoginFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_PANEL_LOGIN);
            }
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "PANEL_LOGIN", setPanelLoginFunc);
            if (setPanelRegisterFunc == null) {
                setPanelRegisterFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_PANEL_REGISTER);
            }
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "PANEL_REGISTER", setPanelRegisterFunc);
            if (setPanelServerFunc == null) {
                setPanelServerFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_PANEL_SERVER);
            }
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "PANEL_SERVER", setPanelServerFunc);
            Utils.EndClassRegister(typeof(RaltavexLogin), L, translator);
        }
        
        /// <summary>
        /// A call on the class table puts the class table in slot 1, with the constructor arguments
        /// after it. That is why a one-argument constructor checks for a stack top of 2. For
        /// example, RaltavexLogin(net) gives a top of 2 with net in slot 2. RaltavexLogin() gives a
        /// top of 1 and falls through to the invalid-arguments error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                int __gen_param_count = LuaAPI.lua_gettop(L);
                // A wrong count, or a slot 2 value not assignable to RaltavexNet, skips
                // construction entirely and ends at the error after the try block.
                if (((__gen_param_count == 2) 
                            && translator.Assignable<RaltavexNet>(L, 2))) {
                    RaltavexNet net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
                    RaltavexLogin __gen_ret = new RaltavexLogin(net);
                    // The new object is pushed as one value, and returning 1 hands it to Lua as
                    // the single result of the constructor call.
                    translator.Push(L, __gen_ret);
                    return 1;
                }
            }
            catch (System.Exception __gen_e) {
                // Exceptions from the RaltavexLogin constructor come back to Lua as a Lua error
                // carrying the exception text, instead of crossing the native boundary.
                return LuaAPI.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to RaltavexLogin constructor!");
        }
        
        /// <summary>
        /// Lua calls this with colon syntax, so slot 1 holds the RaltavexLogin, with the error code
        /// in slot 2 and the message in slot 3. The argument count is not checked, so extra
        /// arguments are ignored, a missing code reads as 0 and a missing message as null.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Error(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
								int gen_error = LuaAPI.xlua_tointeger(L, 2);
                    string gen_msg = LuaAPI.lua_tostring(L, 3);
                    gen_to_be_invoked.Error( gen_error, gen_msg );
                    
                // Returning 0 tells Lua the call produced no results. Every instance method
                // wrapper here ends this way.
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StateShow(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
                    // translator.Get converts the slot 2 value into the StateID enum before the
                    // text is read from slot 3. A conversion failure throws into the catch below
                    // instead of calling StateShow.
                    RaltavexLogin.StateID _sid;translator.Get(L, 2, out _sid);
                    string _txt = LuaAPI.lua_tostring(L, 3);
                    gen_to_be_invoked.StateShow( _sid, _txt );
                    
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StateHide(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
                    // Takes nothing after self, so any arguments Lua passes beyond slot 1 are
                    // ignored.
                    gen_to_be_invoked.StateHide(  );
                    
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenPanel(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
								// For obj:OpenPanel(2), obj sits in slot 1 and 2 arrives here as
								// pid. A missing argument reads as 0.
								int pid = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.OpenPanel( pid );
                    
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Login(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
                    // Lua turns a number passed in either slot into its string form, while nil or
                    // a missing argument comes through as null. No check happens here before Login
                    // runs.
                    string id = LuaAPI.lua_tostring(L, 2);
                    string pw = LuaAPI.lua_tostring(L, 3);
                    gen_to_be_invoked.Login( id, pw );
                    
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Register(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
                    // Uses the same slot layout as Login: id in slot 2, pw in slot 3, with the
                    // same number and nil handling.
                    string id = LuaAPI.lua_tostring(L, 2);
                    string pw = LuaAPI.lua_tostring(L, 3);
                    gen_to_be_invoked.Register( id, pw );
                    
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnterGame(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
								// Reads three arguments in order: an integer from slot 2, a string
								// from slot 3 and an integer from slot 4. For obj:EnterGame(7, s,
								// 1), gen_id is 7, gen_name is s and gen_career is 1.
								int gen_id = LuaAPI.xlua_tointeger(L, 2);
                    string gen_name = LuaAPI.lua_tostring(L, 3);
								int gen_career = LuaAPI.xlua_tointeger(L, 4);
                    gen_to_be_invoked.EnterGame( gen_id, gen_name, gen_career );
                    
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Class getters receive no instance, so nothing is read from the stack. The current static
        /// value is pushed as one integer result, which is why the function returns 1.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PANEL_LOGIN(System.IntPtr L)
        {
            try {
			            LuaAPI.xlua_pushinteger(L, RaltavexLogin.PANEL_LOGIN);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PANEL_REGISTER(System.IntPtr L)
        {
            try {
			            LuaAPI.xlua_pushinteger(L, RaltavexLogin.PANEL_REGISTER);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PANEL_SERVER(System.IntPtr L)
        {
            try {
			            LuaAPI.xlua_pushinteger(L, RaltavexLogin.PANEL_SERVER);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stateTxts(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
                    // Pushes the array field the object currently holds, and Lua receives it as
                    // the getter's single result.
                    translator.Push(L, gen_to_be_invoked.stateTxts);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_net(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
                    // Gives Lua the RaltavexNet the instance currently holds, which may differ
                    // from the one passed to the constructor once the setter has been used.
                    translator.Push(L, gen_to_be_invoked.net);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Class-level setters have no instance on the stack, so the assigned value sits in slot 1,
        /// whereas instance setters read it from slot 2. Lua code RaltavexLogin.PANEL_LOGIN = 5
        /// stores 5 in the static field, and every instance and every C# reader of that field then
        /// sees 5.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PANEL_LOGIN(System.IntPtr L)
        {
            try {
                
			            RaltavexLogin.PANEL_LOGIN = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter returns nothing to Lua, so the count is 0.
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PANEL_REGISTER(System.IntPtr L)
        {
            try {
                
			            // Same slot 1 rule as PANEL_LOGIN, and it changes the static value for all
			            // readers at once.
			            RaltavexLogin.PANEL_REGISTER = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PANEL_SERVER(System.IntPtr L)
        {
            try {
                
			            // Same slot 1 rule, and the new value is shared by every instance.
			            RaltavexLogin.PANEL_SERVER = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stateTxts(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Self comes from slot 1 and the new value from slot 2, the same layout Lua uses
                // for any obj.field = value assignment.
                RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
                // translator.GetObject converts the slot 2 value to a string array. If the cast
                // throws, the assignment never happens, the field keeps its old array and Lua gets
                // an error.
                gen_to_be_invoked.stateTxts = (string[])translator.GetObject(L, 2, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_net(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
                // If the cast to RaltavexNet throws, the assignment is skipped, so the object
                // keeps its previous net and Lua gets an error.
                gen_to_be_invoked.net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
