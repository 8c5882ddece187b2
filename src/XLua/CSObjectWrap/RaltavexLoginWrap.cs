using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public partial class RaltavexLoginWrap 
    {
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
        
        public RaltavexLoginWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // Opens registration of instance members. The counts must match what follows: 14
            // method-table entries (7 methods plus 7 events), 2 getters (stateTxts, net) and 2
            // setters (stateTxts, net). The -1 passes no type id.
            Utils.BeginObjectRegister(typeof(RaltavexLogin), L, translator, 0, 14, 2, 2, -1);
            System.IntPtr funcPtr;
            int luaTop;
            string field;
            System.IntPtr funcPtr0;
            int luaTop0;
            string field0;
            System.IntPtr funcPtr1;
            int luaTop1;
            string field1;
            System.IntPtr funcPtr2;
            int luaTop2;
            string field2;
            System.IntPtr funcPtr3;
            int luaTop3;
            string field3;
            System.IntPtr funcPtr4;
            int luaTop4;
            string field4;
            System.IntPtr funcPtr5;
            int luaTop5;
            string field5;
            System.IntPtr funcPtr6;
            int luaTop6;
            string field6;
            System.IntPtr funcPtr7;
            int luaTop7;
            string field7;
            System.IntPtr funcPtr8;
            int luaTop8;
            string field8;
            System.IntPtr funcPtr9;
            int luaTop9;
            string field9;
            System.IntPtr funcPtr10;
            int luaTop10;
            string field10;
            System.IntPtr funcPtr11;
            int luaTop11;
            string field11;
            System.IntPtr funcPtr12;
            int luaTop12;
            string field12;
            System.IntPtr funcPtr13;
            int luaTop13;
            string field13;
            System.IntPtr funcPtr14;
            int luaTop14;
            string field14;
            System.IntPtr funcPtr15;
            int luaTop15;
            string field15;
            System.IntPtr funcPtr16;
            int luaTop16;
            string field16;
            System.IntPtr funcPtr17;
            int luaTop17;
            string field17;
            System.IntPtr funcPtr18;
            int luaTop18;
            string field18;
            funcPtr = L;
            // For an object registration, -3 is the method table, -2 the getter table and -1 the
            // setter table. A member placed at the wrong index lands in the wrong table and does
            // not work from Lua.
            luaTop = (-3);
            field = "Error";
            // Each delegate is created once and kept in a static field. The native side holds only
            // a function pointer, so the field stops the delegate from being collected. Later
            // calls to __Register reuse the same delegate.
            if ((errorFunc == null)) {
                errorFunc = new XLua.LuaDLL.lua_CSFunction(_m_Error);
            }
            Utils.RegisterFunc(funcPtr, luaTop, field, errorFunc);
            funcPtr0 = L;
            luaTop0 = (-3);
            field0 = "StateShow";
            if ((stateShowFunc == null)) {
                stateShowFunc = new XLua.LuaDLL.lua_CSFunction(_m_StateShow);
            }
            Utils.RegisterFunc(funcPtr0, luaTop0, field0, stateShowFunc);
            funcPtr1 = L;
            luaTop1 = (-3);
            field1 = "StateHide";
            if ((stateHideFunc == null)) {
                stateHideFunc = new XLua.LuaDLL.lua_CSFunction(_m_StateHide);
            }
            Utils.RegisterFunc(funcPtr1, luaTop1, field1, stateHideFunc);
            funcPtr2 = L;
            luaTop2 = (-3);
            field2 = "OpenPanel";
            if ((openPanelFunc == null)) {
                openPanelFunc = new XLua.LuaDLL.lua_CSFunction(_m_OpenPanel);
            }
            Utils.RegisterFunc(funcPtr2, luaTop2, field2, openPanelFunc);
            funcPtr3 = L;
            luaTop3 = (-3);
            field3 = "Login";
            if ((loginFunc == null)) {
                loginFunc = new XLua.LuaDLL.lua_CSFunction(_m_Login);
            }
            Utils.RegisterFunc(funcPtr3, luaTop3, field3, loginFunc);
            funcPtr4 = L;
            luaTop4 = (-3);
            field4 = "Register";
            if ((registerFunc == null)) {
                registerFunc = new XLua.LuaDLL.lua_CSFunction(_m_Register);
            }
            Utils.RegisterFunc(funcPtr4, luaTop4, field4, registerFunc);
            funcPtr5 = L;
            luaTop5 = (-3);
            field5 = "EnterGame";
            if ((enterGameFunc == null)) {
                enterGameFunc = new XLua.LuaDLL.lua_CSFunction(_m_EnterGame);
            }
            Utils.RegisterFunc(funcPtr5, luaTop5, field5, enterGameFunc);
            funcPtr6 = L;
            luaTop6 = (-3);
            // Events go into the method table and count towards the 14 methods in
            // BeginObjectRegister. Adding or removing an event means changing that count too.
            field6 = "errorEvent";
            if ((errorEventFunc == null)) {
                errorEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_errorEvent);
            }
            Utils.RegisterFunc(funcPtr6, luaTop6, field6, errorEventFunc);
            funcPtr7 = L;
            luaTop7 = (-3);
            field7 = "stateShowEvent";
            if ((stateShowEventFunc == null)) {
                stateShowEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_stateShowEvent);
            }
            Utils.RegisterFunc(funcPtr7, luaTop7, field7, stateShowEventFunc);
            funcPtr8 = L;
            luaTop8 = (-3);
            field8 = "stateHideEvent";
            if ((stateHideEventFunc == null)) {
                stateHideEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_stateHideEvent);
            }
            Utils.RegisterFunc(funcPtr8, luaTop8, field8, stateHideEventFunc);
            funcPtr9 = L;
            luaTop9 = (-3);
            field9 = "openPanelEvent";
            if ((openPanelEventFunc == null)) {
                openPanelEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_openPanelEvent);
            }
            Utils.RegisterFunc(funcPtr9, luaTop9, field9, openPanelEventFunc);
            funcPtr10 = L;
            luaTop10 = (-3);
            field10 = "reloginEvent";
            if ((reloginEventFunc == null)) {
                reloginEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_reloginEvent);
            }
            Utils.RegisterFunc(funcPtr10, luaTop10, field10, reloginEventFunc);
            funcPtr11 = L;
            luaTop11 = (-3);
            field11 = "loginSuccessEvent";
            if ((loginSuccessEventFunc == null)) {
                loginSuccessEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_loginSuccessEvent);
            }
            Utils.RegisterFunc(funcPtr11, luaTop11, field11, loginSuccessEventFunc);
            funcPtr12 = L;
            luaTop12 = (-3);
            field12 = "loginFailEvent";
            if ((loginFailEventFunc == null)) {
                loginFailEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_loginFailEvent);
            }
            Utils.RegisterFunc(funcPtr12, luaTop12, field12, loginFailEventFunc);
            funcPtr13 = L;
            // Getters go at -2 and setters at -1. A name such as stateTxts can therefore appear in
            // both tables without clashing.
            luaTop13 = (-2);
            field13 = "stateTxts";
            if ((getStateTxtsFunc == null)) {
                getStateTxtsFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_stateTxts);
            }
            Utils.RegisterFunc(funcPtr13, luaTop13, field13, getStateTxtsFunc);
            funcPtr14 = L;
            luaTop14 = (-2);
            field14 = "net";
            if ((getNetFunc == null)) {
                getNetFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_net);
            }
            Utils.RegisterFunc(funcPtr14, luaTop14, field14, getNetFunc);
            funcPtr15 = L;
            luaTop15 = (-1);
            field15 = "stateTxts";
            if ((setStateTxtsFunc == null)) {
                setStateTxtsFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_stateTxts);
            }
            Utils.RegisterFunc(funcPtr15, luaTop15, field15, setStateTxtsFunc);
            funcPtr16 = L;
            luaTop16 = (-1);
            field16 = "net";
            if ((setNetFunc == null)) {
                setNetFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_net);
            }
            Utils.RegisterFunc(funcPtr16, luaTop16, field16, setNetFunc);
            // Closes the instance tables. Only after this can BeginClassRegister push the class
            // tables, which shifts the meaning of the negative indices.
            Utils.EndObjectRegister(typeof(RaltavexLogin), L, translator, null, null, null, null, null);
            if ((createInstanceFunc == null)) {
                createInstanceFunc = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
            }
            // Opens static registration. The counts are 1 class field (UnderlyingSystemType), 3
            // getters and 3 setters, one for each PANEL_* value. Instances are built through
            // createInstanceFunc.
            Utils.BeginClassRegister(typeof(RaltavexLogin), L, createInstanceFunc, 1, 3, 3);
            // While the class is being registered, -4 is the class field table. This lets Lua
            // reach the Type object as UnderlyingSystemType.
            Utils.RegisterObject(L, translator, (-4), "UnderlyingSystemType", typeof(RaltavexLogin));
            funcPtr17 = L;
            // Static getters and setters use the same -2 and -1 slots as instance members, but
            // these belong to the class tables opened by BeginClassRegister.
            luaTop17 = (-2);
            field17 = "PANEL_LOGIN";
            if ((getPanelLoginFunc == null)) {
                getPanelLoginFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_PANEL_LOGIN);
            }
            Utils.RegisterFunc(funcPtr17, luaTop17, field17, getPanelLoginFunc);
            funcPtr18 = L;
            luaTop18 = (-2);
            field18 = "PANEL_REGISTER";
            if ((getPanelRegisterFunc == null)) {
                getPanelRegisterFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_PANEL_REGISTER);
            }
            Utils.RegisterFunc(funcPtr18, luaTop18, field18, getPanelRegisterFunc);
            // These three get and set entries are registered the same way as the ones above, with
            // L passed directly.
            int luaTop19 = (-2);
            string field19 = "PANEL_SERVER";
            if ((getPanelServerFunc == null)) {
                getPanelServerFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_PANEL_SERVER);
            }
            Utils.RegisterFunc(L, luaTop19, field19, getPanelServerFunc);
            int luaTop20 = (-1);
            string field20 = "PANEL_LOGIN";
            if ((setPanelLoginFunc == null)) {
                setPanelLoginFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_PANEL_LOGIN);
            }
            Utils.RegisterFunc(L, luaTop20, field20, setPanelLoginFunc);
            int luaTop21 = (-1);
            string field21 = "PANEL_REGISTER";
            if ((setPanelRegisterFunc == null)) {
                setPanelRegisterFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_PANEL_REGISTER);
            }
            Utils.RegisterFunc(L, luaTop21, field21, setPanelRegisterFunc);
            int luaTop22 = (-1);
            string field22 = "PANEL_SERVER";
            if ((setPanelServerFunc == null)) {
                setPanelServerFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_PANEL_SERVER);
            }
            Utils.RegisterFunc(L, luaTop22, field22, setPanelServerFunc);
            // Closes the class tables, and with them the whole binding, once every static member
            // is in place.
            Utils.EndClassRegister(typeof(RaltavexLogin), L, translator);
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                int __gen_param_count = LuaAPI.lua_gettop(L);
                if (((__gen_param_count == 2) 
                            && translator.Assignable<RaltavexNet>(L, 2))) {
                    RaltavexNet net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
                    RaltavexLogin __gen_ret = new RaltavexLogin(net);
                    // Pushes the new object as the single return value, so the function returns 1.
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
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Error(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj is called before the try block. The cast here runs outside the
            // exception-to-Lua-error handling used for the call itself.
            RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
            try {
								int gen_error = LuaAPI.xlua_tointeger(L, 2);
                    string gen_msg = LuaAPI.lua_tostring(L, 3);
                    gen_to_be_invoked.Error( gen_error, gen_msg );
                    
                // Every method wrapper returns 0 because none of these calls returns a value to
                // Lua.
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
                    // translator.Get with out handles the conversion from Lua to the StateID type.
                    // How a mismatch behaves is up to the translator.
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
								// A non-number argument reads as 0 rather than raising an error.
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
        
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PANEL_LOGIN(System.IntPtr L)
        {
            try {
			            LuaAPI.xlua_pushinteger(L, RaltavexLogin.PANEL_LOGIN);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the panel number, is left on the stack.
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
                    // The array is pushed through the translator as it stands. A null field
                    // reaches Lua as nil.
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
        
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PANEL_LOGIN(System.IntPtr L)
        {
            try {
                
			            // A non-number value stores 0.
			            RaltavexLogin.PANEL_LOGIN = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PANEL_REGISTER(System.IntPtr L)
        {
            try {
                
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
                RaltavexLogin gen_to_be_invoked = (RaltavexLogin)translator.FastGetCSObj(L, 1);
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
                gen_to_be_invoked.net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
