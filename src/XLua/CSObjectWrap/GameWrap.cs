/*
 * Exposes the static side of Game to Lua through xLua. __Register builds a class table in a given
 * Lua state with seven static methods, 28 read accessors, 19 write accessors and the underlying
 * type, each backed by one of the static callbacks in this class. When Lua calls one of these
 * entries, the callback reads its arguments from the Lua stack and calls or assigns the matching
 * Game member. It then pushes any result and returns how many values it left for Lua. Callbacks
 * that move C# objects first look up the ObjectTranslator bound to that state. Work inside each
 * callback's try block turns a C# exception into a Lua error, so failures in Game surface in the
 * calling Lua code.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
	using RealStatePtr = System.IntPtr;
	using LuaAPI = XLua.LuaDLL.Lua;
	    /// <summary>
	    /// Holds no state of its own: every member is static, and only the Lua state pointer passed
	    /// to each callback ties a call to its stack and translator.
	    /// </summary>
	    public class GameWrap 
    {
        /// <summary>
        /// Installs Game into one Lua state. The object part is opened and closed empty first, then
        /// the class part is opened, filled and closed. Every RegisterFunc and RegisterObject aimed
        /// at the class table must sit between BeginClassRegister and EndClassRegister, since they
        /// write into the table those two calls bracket.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator is looked up by L, so each Lua state gets its own, and the callbacks
			// below repeat the same lookup to reach the one used here.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Every instance count is zero because Game exposes nothing per instance to Lua. All
			// access goes through the static class table built below.
			Utils.BeginObjectRegister(typeof(Game), L, translator, 0, 0, 0, 0, -1);
			// EndObjectRegister gets no callbacks at all, which agrees with the zero counts passed
			// to BeginObjectRegister on the line before.
			Utils.EndObjectRegister(typeof(Game), L, translator, null, null, null, null, null);

			// The three counts presize the class table: 8 class fields (seven functions plus
			// UnderlyingSystemType), 28 getters and 19 setters. They must match the RegisterFunc
			// and RegisterObject calls below, so update them whenever an entry is added or
			// removed.
			Utils.BeginClassRegister(typeof(Game), L, __CreateInstance, 8, 28, 19);
			// Entries at CLS_IDX are called with a dot rather than a colon: a colon call would put
			// the class table in slot 1, and the callback would read that instead of the intended
			// time value.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetLoginSeverTime", _m_SetLoginSeverTime_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "InitLuaEnvVersion", _m_InitLuaEnvVersion_xlua_st_);
			// The Lua key keeps the spelling DestoryLuaEnvVersion, so Lua code must use that exact
			// string; a corrected spelling would find no entry.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DestoryLuaEnvVersion", _m_DestoryLuaEnvVersion_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "InitLuaEnv", _m_InitLuaEnv_xlua_st_);
			// Install is the only method entry that returns a value to Lua; the other six leave
			// nothing on the stack.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Install", _m_Install_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Update", _m_Update_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OnDestroy", _m_OnDestroy_xlua_st_);
			
			
			// UnderlyingSystemType is stored as a plain value, not a function, so Lua reads it as
			// a field and gets the System.Type for Game through the translator.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Game));
			// Getter keys are matched on reads of the class table. The nine from LoginServerTime
			// through ServerMicroSecond get no setter below, so Lua can read them but this
			// registration gives it no way to assign them.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "LoginServerTime", _g_get_LoginServerTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "svr_client_diff_time", _g_get_svr_client_diff_time);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "loadLocalSec", _g_get_loadLocalSec);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "load_msg_diff_time", _g_get_load_msg_diff_time);
            // CurentServerTime keeps its spelling as the Lua key; it is separate from
            // CurrentServerDateTime on the next line and is pushed as an integer rather than an
            // object.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "CurentServerTime", _g_get_CurentServerTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "CurrentServerDateTime", _g_get_CurrentServerDateTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "IsDestroy", _g_get_IsDestroy);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ServerMilliSecond", _g_get_ServerMilliSecond);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ServerMicroSecond", _g_get_ServerMicroSecond);
            // From luaEnvVersion to user, every getter has a setter with the same key further
            // down, and the two strings must stay identical or reads and writes from Lua would
            // reach different names.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "luaEnvVersion", _g_get_luaEnvVersion);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "luaEnv", _g_get_luaEnv);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "go", _g_get_go);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "mainThread", _g_get_mainThread);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "asset", _g_get_asset);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "sdkStatis", _g_get_sdkStatis);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "config", _g_get_config);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "menu", _g_get_menu);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "module", _g_get_module);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "loader", _g_get_loader);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "audio", _g_get_audio);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "chat", _g_get_chat);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "raltavexNet", _g_get_raltavexNet);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "proto", _g_get_proto);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "camera", _g_get_camera);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "canvas", _g_get_canvas);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "uiLayer", _g_get_uiLayer);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "cricle", _g_get_cricle);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "user", _g_get_user);
            // Setter keys mirror the last 19 getter keys in the same order, which makes a mismatch
            // between the two lists easy to spot when one is edited.
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "luaEnvVersion", _s_set_luaEnvVersion);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "luaEnv", _s_set_luaEnv);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "go", _s_set_go);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "mainThread", _s_set_mainThread);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "asset", _s_set_asset);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "sdkStatis", _s_set_sdkStatis);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "config", _s_set_config);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "menu", _s_set_menu);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "module", _s_set_module);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "loader", _s_set_loader);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "audio", _s_set_audio);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "chat", _s_set_chat);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "raltavexNet", _s_set_raltavexNet);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "proto", _s_set_proto);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "camera", _s_set_camera);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "canvas", _s_set_canvas);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "uiLayer", _s_set_uiLayer);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "cricle", _s_set_cricle);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "user", _s_set_user);
            Utils.EndClassRegister(typeof(Game), L, translator);
        }
        
		/// <summary>
		/// MonoPInvokeCallback marks each callback so that ahead-of-time builds can hand it to the
		/// native Lua library as a function pointer; every callback in this class carries it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			// Find runs before the try, so an exception thrown by the lookup itself does not reach
			// the catch below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one stack value counts as a call with no constructor arguments. A call
                // with one extra argument leaves two values, skips this branch and ends at the
                // invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
					
					// The new instance goes back to Lua even though no instance members were
					// registered, so Lua can hold and pass it but call nothing on it through this
					// wrapper.
					Game gen_ret = new Game();
					translator.Push(L, gen_ret);
                    // Returning 1 tells Lua that one result, the pushed Game object, is waiting on
                    // the stack.
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and C# stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the stack size was not one and nothing threw, so a wrong argument
            // count always ends in this error rather than a silent default.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Game constructor!");
            
        }
        
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLoginSeverTime_xlua_st_(RealStatePtr L)
        {
            try {
			    
			
                    {
                        // lua_touint64 reads slot 1 as an unsigned 64-bit integer, keeping values
                        // above 2^53 exact, which a Lua double could not. No argument count is
                        // checked before the read.
                        ulong _loginSeverTime = LuaAPI.lua_touint64(L, 1);
                        
                        Game.SetLoginSeverTime( _loginSeverTime );
                        
                        

                    }
                    // Returns 0 because SetLoginSeverTime gives Lua nothing back.
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLuaEnvVersion_xlua_st_(RealStatePtr L)
        {
            try {
			    
			
                    {
                        
                        // No stack slot is read here, so any values Lua passes to
                        // InitLuaEnvVersion are ignored rather than rejected.
                        Game.InitLuaEnvVersion(  );
                        
                        

                    }
                    // Zero results: InitLuaEnvVersion returns nothing to Lua.
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DestoryLuaEnvVersion_xlua_st_(RealStatePtr L)
        {
            try {
			    
			
                    {
                        
                        // Same shape as InitLuaEnvVersion: nothing is read, nothing is pushed, and
                        // extra Lua arguments are ignored.
                        Game.DestoryLuaEnvVersion(  );
                        
                        

                    }
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLuaEnv_xlua_st_(RealStatePtr L)
        {
            try {
			    
			
                    {
                        
                        // InitLuaEnv also takes no arguments from the stack. Any exception it
                        // throws is reported to Lua by the catch below, so a failed start shows up
                        // in the Lua caller.
                        Game.InitLuaEnv(  );
                        
                        

                    }
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Install_xlua_st_(RealStatePtr L)
        {
			// Among the seven static methods, only Install looks up the translator, because both
			// its argument and its result are C# objects and not numbers or booleans.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
				// GetObject converts slot 1 and the cast then narrows it. A null result casts to
				// null, while an object of another type makes the cast throw InvalidCastException,
				// which the catch turns into a Lua error.
				UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
			    
                    {
                        
                            // The enumerator from Install is pushed back unadvanced by this
                            // wrapper, so stepping through it is left to whatever code on the Lua
                            // side receives it.
                            System.Collections.IEnumerator gen_ret = Game.Install( _gameObject );
                            translator.Push(L, gen_ret);
                        
                        

                    }
                    // One result: the enumerator pushed just above.
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update_xlua_st_(RealStatePtr L)
        {
            try {
			    
			
                    {
                        
                        // Game.Update is reachable from Lua through this entry; it reads no
                        // arguments and pushes no results.
                        Game.Update(  );
                        
                        

                    }
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDestroy_xlua_st_(RealStatePtr L)
        {
            try {
			    
			
                    {
                        
                        // OnDestroy is exposed like the other no-argument methods; this wrapper
                        // does not check IsDestroy before calling it.
                        Game.OnDestroy(  );
                        
                        

                    }
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LoginServerTime(RealStatePtr L)
        {
            try {
			
                // lua_pushuint64 keeps all 64 bits of LoginServerTime. lua_pushnumber would turn
                // it into a double and round any value above 2^53, for example 2^53 + 1.
                LuaAPI.lua_pushuint64(L,  Game.LoginServerTime );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The single return here covers the success path of every getter: one pushed value.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_svr_client_diff_time(RealStatePtr L)
        {
            try {
			
                // The signed push keeps negative values intact, so a difference below zero reaches
                // Lua as a negative integer rather than a huge unsigned one.
                LuaAPI.lua_pushint64(L,  Game.svr_client_diff_time );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_loadLocalSec(RealStatePtr L)
        {
            try {
			
                // loadLocalSec goes out through lua_pushnumber, a Lua double, unlike the 64-bit
                // integer pushes used for the time fields around it.
                LuaAPI.lua_pushnumber(L,  Game.loadLocalSec );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_load_msg_diff_time(RealStatePtr L)
        {
            try {
			
                // load_msg_diff_time is also pushed as a double, so Lua receives it as a plain
                // number and not as a 64-bit integer.
                LuaAPI.lua_pushnumber(L,  Game.load_msg_diff_time );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurentServerTime(RealStatePtr L)
        {
            try {
			
                // CurentServerTime uses the same unsigned 64-bit push as LoginServerTime, so both
                // reach Lua with the same integer kind.
                LuaAPI.lua_pushuint64(L,  Game.CurentServerTime );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentServerDateTime(RealStatePtr L)
        {
			// This getter needs the translator because its value is not a Lua primitive.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // CurrentServerDateTime has no direct Lua counterpart, so it goes through the
                // translator's general Push instead of a LuaAPI primitive push.
                translator.Push(L,  Game.CurrentServerDateTime );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsDestroy(RealStatePtr L)
        {
            try {
			
                // IsDestroy arrives in Lua as a boolean, so Lua code can test it directly in a
                // condition.
                LuaAPI.lua_pushboolean(L,  Game.IsDestroy );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ServerMilliSecond(RealStatePtr L)
        {
            try {
			
                // ServerMilliSecond is pushed as a signed 64-bit integer, keeping its full range
                // exact in Lua.
                LuaAPI.lua_pushint64(L,  Game.ServerMilliSecond );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ServerMicroSecond(RealStatePtr L)
        {
            try {
			
                // ServerMicroSecond uses the same signed 64-bit push as ServerMilliSecond.
                LuaAPI.lua_pushint64(L,  Game.ServerMicroSecond );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_luaEnvVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // luaEnvVersion and luaEnv are two separate static members with their own getter
                // and setter pairs; reading one says nothing about the other.
                translator.Push(L,  Game.luaEnvVersion );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_luaEnv(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // luaEnv is pushed as a C# object through the translator, so Lua gets a reference
                // to the environment object and not a copy of any Lua data.
                translator.Push(L,  Game.luaEnv );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_go(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // go is a Unity GameObject, pushed through the translator like every other
                // object-typed getter in this class.
                translator.Push(L,  Game.go );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mainThread(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // mainThread is read fresh on each access, so a later assignment through its
                // setter is seen by the next read from Lua.
                translator.Push(L,  Game.mainThread );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_asset(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // asset and the getters after it share one shape: look up the translator, push the
                // current static value, return one result. A member that is still unset goes
                // through the same Push call.
                translator.Push(L,  Game.asset );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sdkStatis(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // sdkStatis follows the same pattern; its value is whatever Game holds at the
                // moment of the read.
                translator.Push(L,  Game.sdkStatis );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_config(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // config is pushed through the translator on every read; nothing here stores the
                // value for later reads.
                translator.Push(L,  Game.config );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menu(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // menu has the same read shape; any exception while pushing it becomes a Lua
                // error.
                translator.Push(L,  Game.menu );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_module(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // module is read the same way as the other object-typed members.
                translator.Push(L,  Game.module );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_loader(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // loader is read the same way; it has a matching setter further down.
                translator.Push(L,  Game.loader );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_audio(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // audio has the same read shape as the other object-typed getters.
                translator.Push(L,  Game.audio );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chat(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // chat is read the same way as the members above.
                translator.Push(L,  Game.chat );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_raltavexNet(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // raltavexNet and proto have separate getters, and this wrapper does not link one
                // to the other.
                translator.Push(L,  Game.raltavexNet );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_proto(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // proto is read like raltavexNet, through the translator.
                translator.Push(L,  Game.proto );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_camera(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // camera is read the same way as the other object-typed members.
                translator.Push(L,  Game.camera );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_canvas(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // canvas is read the same way.
                translator.Push(L,  Game.canvas );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_uiLayer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // uiLayer is read the same way.
                translator.Push(L,  Game.uiLayer );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_cricle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // cricle keeps its spelling as the Lua key, matching its setter below.
                translator.Push(L,  Game.cricle );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_user(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // user is the last getter registered and has the same shape as the ones before it.
                translator.Push(L,  Game.user );
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_luaEnvVersion(RealStatePtr L)
        {
			// Setters look up the translator because each one converts a Lua value back into a C#
			// object before storing it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// The new value is read from slot 1. The cast succeeds for a LuaEnv or null and
				// throws InvalidCastException for any other object, and the catch reports that as
				// a Lua error.
				Game.luaEnvVersion = (LuaEnv)translator.GetObject(L, 1, typeof(LuaEnv));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Each setter returns 0, since an assignment gives Lua no results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_luaEnv(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// luaEnv is a static member, so an assignment here replaces the value seen by
				// every later reader, from C# and Lua alike.
				Game.luaEnv = (LuaEnv)translator.GetObject(L, 1, typeof(LuaEnv));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_go(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// Assigning go from Lua stores a GameObject reference, or null after the cast if
				// GetObject returns null.
				Game.go = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mainThread(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// mainThread takes a Games.MainThreadManager; a value of another type fails the
				// cast and becomes a Lua error.
				Game.mainThread = (Games.MainThreadManager)translator.GetObject(L, 1, typeof(Games.MainThreadManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_asset(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// asset follows the same convert-cast-store steps as the setters above.
				Game.asset = (Games.AssetManager)translator.GetObject(L, 1, typeof(Games.AssetManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sdkStatis(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// sdkStatis is cast to SDKStatisPlugin before it is stored.
				Game.sdkStatis = (SDKStatisPlugin)translator.GetObject(L, 1, typeof(SDKStatisPlugin));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_config(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// config is replaced whole; this setter does not merge the new value with the old
				// one.
				Game.config = (Games.ConfigManager)translator.GetObject(L, 1, typeof(Games.ConfigManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menu(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// menu follows the same convert-cast-store steps.
				Game.menu = (Games.MenuManager)translator.GetObject(L, 1, typeof(Games.MenuManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_module(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// module follows the same convert-cast-store steps.
				Game.module = (Games.ModuleManager)translator.GetObject(L, 1, typeof(Games.ModuleManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_loader(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// loader follows the same convert-cast-store steps.
				Game.loader = (Games.LoadManager)translator.GetObject(L, 1, typeof(Games.LoadManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_audio(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// The cast names the full namespaced audio manager type, and that type must stay
				// assignable to Game.audio for this line to compile.
				Game.audio = (com.daldaro.AudioManager)translator.GetObject(L, 1, typeof(com.daldaro.AudioManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chat(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// chat is cast to ChatManager before it is stored.
				Game.chat = (ChatManager)translator.GetObject(L, 1, typeof(ChatManager));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_raltavexNet(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// Setting raltavexNet leaves proto untouched; each has its own entry.
				Game.raltavexNet = (RaltavexNet)translator.GetObject(L, 1, typeof(RaltavexNet));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_proto(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// proto follows the same convert-cast-store steps as raltavexNet.
				Game.proto = (RaltavexNetProto)translator.GetObject(L, 1, typeof(RaltavexNetProto));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_camera(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// camera takes a GameCamera; any other object type fails the cast.
				Game.camera = (GameCamera)translator.GetObject(L, 1, typeof(GameCamera));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_canvas(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// canvas takes a GameCanvas; any other object type fails the cast.
				Game.canvas = (GameCanvas)translator.GetObject(L, 1, typeof(GameCanvas));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_uiLayer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// uiLayer follows the same convert-cast-store steps.
				Game.uiLayer = (Games.UILayer)translator.GetObject(L, 1, typeof(Games.UILayer));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_cricle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// The cricle key stores a GameCircle; the spelling must match the getter's key for
				// reads and writes to meet.
				Game.cricle = (GameCircle)translator.GetObject(L, 1, typeof(GameCircle));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_user(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				
				
				// user is the last setter and, like the others, replaces the static value outright
				// once the cast succeeds.
				Game.user = (Games.UserData)translator.GetObject(L, 1, typeof(Games.UserData));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
	}
}
