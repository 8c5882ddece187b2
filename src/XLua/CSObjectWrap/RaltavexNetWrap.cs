/*
 * Lets Lua scripts create and drive a RaltavexNet object through xLua. __Register fills two sets
 * of tables for one Lua state: an instance table with 8 methods, 14 property getters and 8
 * setters, and a class table whose constructor is __CreateInstance. Every callback follows the
 * same path: it finds the ObjectTranslator for the calling state, reads the instance from stack
 * slot 1 and any arguments from later slots, calls the C# member, pushes any result, and returns
 * how many values it pushed. A C# exception becomes a Lua error whose text starts with "c#
 * exception:". The static delegate fields are shared by every Lua state that registers this type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// All members are static and take the Lua state as a parameter, so the class holds no
    /// per-instance data. The only shared state is the set of cached delegate fields.
    /// </summary>
    public class RaltavexNetWrap
    {
        
        
        /// <summary>
        /// Each delegate is created the first time __Register runs and kept in its field. A static
        /// reference stops the garbage collector from freeing a callback that native Lua still
        /// holds.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction socketReconnectFunc = null;
        static XLua.LuaDLL.lua_CSFunction isInitedFunc = null;
        static XLua.LuaDLL.lua_CSFunction initFunc = null;
        static XLua.LuaDLL.lua_CSFunction setGateFunc = null;
        static XLua.LuaDLL.lua_CSFunction runFunc = null;
        static XLua.LuaDLL.lua_CSFunction onPauseFunc = null;
        static XLua.LuaDLL.lua_CSFunction onResumeFunc = null;
        static XLua.LuaDLL.lua_CSFunction onExitFunc = null;
        static XLua.LuaDLL.lua_CSFunction getIsInitSocketFunc = null;
        static XLua.LuaDLL.lua_CSFunction getSocketIsConnectedFunc = null;
        static XLua.LuaDLL.lua_CSFunction getSocketIsAuthsucceedFunc = null;
        static XLua.LuaDLL.lua_CSFunction getSocketIsCreateFunc = null;
        static XLua.LuaDLL.lua_CSFunction getSocketIsConnectingFunc = null;
        static XLua.LuaDLL.lua_CSFunction getSocketIsAuthingFunc = null;
        static XLua.LuaDLL.lua_CSFunction getSocketIsConnectTimeoutFunc = null;
        static XLua.LuaDLL.lua_CSFunction getSocketIsKickOfflineFunc = null;
        static XLua.LuaDLL.lua_CSFunction getMonoFunc = null;
        static XLua.LuaDLL.lua_CSFunction getAccountFunc = null;
        static XLua.LuaDLL.lua_CSFunction getRoleFunc = null;
        static XLua.LuaDLL.lua_CSFunction getNetCtlFunc = null;
        static XLua.LuaDLL.lua_CSFunction getProtocolProcessFunc = null;
        static XLua.LuaDLL.lua_CSFunction getLoginCtlFunc = null;
        static XLua.LuaDLL.lua_CSFunction setSocketIsConnectTimeoutFunc = null;
        static XLua.LuaDLL.lua_CSFunction setSocketIsKickOfflineFunc = null;
        static XLua.LuaDLL.lua_CSFunction setMonoFunc = null;
        static XLua.LuaDLL.lua_CSFunction setAccountFunc = null;
        static XLua.LuaDLL.lua_CSFunction setRoleFunc = null;
        static XLua.LuaDLL.lua_CSFunction setNetCtlFunc = null;
        static XLua.LuaDLL.lua_CSFunction setProtocolProcessFunc = null;
        static XLua.LuaDLL.lua_CSFunction setLoginCtlFunc = null;
        /// <summary>
        /// This delegate becomes the constructor of the class table, not an entry in the instance
        /// tables. A script reaches it by calling the class as a function.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction createInstanceFunc = null;
        
        /// <summary>
        /// Registration must run in this order: the object tables are opened, filled and closed
        /// before the class table is opened. Scripts in a Lua state can reach these members only
        /// after this method has run for that state. Each member's entry is the pair of a
        /// script-visible name and a cached delegate.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The same translator object is passed to the Begin and End calls, so the object
			// tables and the class table are built with the mapping that belongs to this Lua
			// state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts must match the registrations below: 8 methods, 14 getters and 8 setters.
			// If a member is added or removed without changing these numbers, the tables xLua sets
			// up are sized for the wrong number of entries.
			Utils.BeginObjectRegister(typeof(RaltavexNet), L, translator, 0, 8, 14, 8);
			
			
			// The "??" keeps the delegate cached on the first registration, so later registrations
			// in other Lua states reuse the same one.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SocketReconnect", socketReconnectFunc ?? (socketReconnectFunc = _m_SocketReconnect));
            // The string is the name scripts use. Renaming the C# method without changing this
            // string keeps the old script name working, because the delegate, not the name,
            // decides what runs.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsInited", isInitedFunc ?? (isInitedFunc = _m_IsInited));
            // One entry serves all four Init overloads. The choice between them is made at call
            // time inside _m_Init, not here.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", initFunc ?? (initFunc = _m_Init));
            // The SetGate entry takes one script argument. Like the entries that follow, it is
            // called with colon syntax, so the instance sits at slot 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetGate", setGateFunc ?? (setGateFunc = _m_SetGate));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Run", runFunc ?? (runFunc = _m_Run));
            // OnPause, OnResume and OnExit are exposed as plain methods. Nothing in this wrapper
            // calls them itself, so they run only when a script calls them.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPause", onPauseFunc ?? (onPauseFunc = _m_OnPause));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnResume", onResumeFunc ?? (onResumeFunc = _m_OnResume));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnExit", onExitFunc ?? (onExitFunc = _m_OnExit));
            
			
			// These read-only state flags have getters only. A Lua assignment to them finds no
			// setter, so only SocketIsConnectTimeout and SocketIsKickOffline can be written from
			// scripts.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInitSocket", getIsInitSocketFunc ?? (getIsInitSocketFunc = _g_get_IsInitSocket));
            // Each of the boolean state flags is read fresh from the instance on every access. A
            // script that stores the value in a local keeps an old snapshot.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SocketIsConnected", getSocketIsConnectedFunc ?? (getSocketIsConnectedFunc = _g_get_SocketIsConnected));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SocketIsAuthsucceed", getSocketIsAuthsucceedFunc ?? (getSocketIsAuthsucceedFunc = _g_get_SocketIsAuthsucceed));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SocketIsCreate", getSocketIsCreateFunc ?? (getSocketIsCreateFunc = _g_get_SocketIsCreate));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SocketIsConnecting", getSocketIsConnectingFunc ?? (getSocketIsConnectingFunc = _g_get_SocketIsConnecting));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SocketIsAuthing", getSocketIsAuthingFunc ?? (getSocketIsAuthingFunc = _g_get_SocketIsAuthing));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SocketIsConnectTimeout", getSocketIsConnectTimeoutFunc ?? (getSocketIsConnectTimeoutFunc = _g_get_SocketIsConnectTimeout));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SocketIsKickOffline", getSocketIsKickOfflineFunc ?? (getSocketIsKickOfflineFunc = _g_get_SocketIsKickOffline));
            // The six object-valued members from here on appear again in the setter list. That
            // lets a script both read them and replace them with another object.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mono", getMonoFunc ?? (getMonoFunc = _g_get_mono));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "account", getAccountFunc ?? (getAccountFunc = _g_get_account));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "role", getRoleFunc ?? (getRoleFunc = _g_get_role));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "netCtl", getNetCtlFunc ?? (getNetCtlFunc = _g_get_netCtl));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "protocolProcess", getProtocolProcessFunc ?? (getProtocolProcessFunc = _g_get_protocolProcess));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "loginCtl", getLoginCtlFunc ?? (getLoginCtlFunc = _g_get_loginCtl));
            
			// The setters list must match the setter count of 8 given to BeginObjectRegister.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SocketIsConnectTimeout", setSocketIsConnectTimeoutFunc ?? (setSocketIsConnectTimeoutFunc = _s_set_SocketIsConnectTimeout));
            // SocketIsKickOffline shares its name across the getter and setter tables, so the same
            // field name is used both to read it and to assign it from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SocketIsKickOffline", setSocketIsKickOfflineFunc ?? (setSocketIsKickOfflineFunc = _s_set_SocketIsKickOffline));
            // The object setters that follow replace the reference held by the instance. They do
            // not copy or change the object that was there before.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mono", setMonoFunc ?? (setMonoFunc = _s_set_mono));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "account", setAccountFunc ?? (setAccountFunc = _s_set_account));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "role", setRoleFunc ?? (setRoleFunc = _s_set_role));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "netCtl", setNetCtlFunc ?? (setNetCtlFunc = _s_set_netCtl));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "protocolProcess", setProtocolProcessFunc ?? (setProtocolProcessFunc = _s_set_protocolProcess));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "loginCtl", setLoginCtlFunc ?? (setLoginCtlFunc = _s_set_loginCtl));
            
            
            // The five null arguments supply no custom indexers, so member lookups from Lua
            // resolve only through the entries registered above.
            Utils.EndObjectRegister(typeof(RaltavexNet), L, translator, null, null,
                null, null, null);

            // The count of 1 is the single class field, UnderlyingSystemType, registered
            // just below. No static methods or static fields are exposed.
            Utils.BeginClassRegister(typeof(RaltavexNet), L, createInstanceFunc ?? (createInstanceFunc = __CreateInstance), 1, 0, 0);
            // A script that reads UnderlyingSystemType on the class table gets the System.Type
            // object for RaltavexNet, which it can pass to other C# calls that expect a Type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RaltavexNet));
			
			
            
			
			// Closing the class registration ends the class table, so it has to come after every
			// class-level entry.
			Utils.EndClassRegister(typeof(RaltavexNet), L, translator);
        }

        /// <summary>
        /// This attribute is needed for ahead-of-time platforms, so that a static method can be
        /// passed to native code as a Lua C function.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			// The translator is looked up on each call because this static callback is shared by
			// every Lua state that registered the type.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the construction and the push sit inside the try, so an exception from the
            // constructor itself becomes a Lua error.
            try {
                // A constructor call from Lua passes the class table as its only argument. Any
                // extra argument falls through to the "invalid arguments" error, because only the
                // parameterless constructor is exposed.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // The new object is not initialised here. A script still has to call one of
                    // the Init overloads on it.
                    RaltavexNet gen_ret = new RaltavexNet();
					// Push hands Lua a userdata that refers to the new C# object. The returned 1
					// tells Lua that exactly this one value is the result of the constructor call.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The whole exception text, including its stack trace, is passed into the Lua
                // error message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when no overload matched. An exception thrown inside Init is
            // caught first and reported as a "c# exception" error instead.
            return LuaAPI.luaL_error(L, "invalid arguments to RaltavexNet constructor!");
            
        }
        
        
        /// <summary>
        /// Forwards a colon call such as net:SocketReconnect() to the instance. Any arguments after
        /// self are ignored, because none are read from the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SocketReconnect(RealStatePtr L)
        {
            
            // The same translator lookup opens every callback in this class. It is needed before
            // slot 1 can be turned back into the C# object.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the self object from a colon call. FastGetCSObj does no type check, and
            // the cast sits outside the try block. A wrong self value therefore throws before the
            // Lua error conversion below.
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                        // An exception thrown by SocketReconnect is caught by the handler below
                        // and reaches the script as a Lua error, which a script can intercept with
                        // pcall.
                        gen_to_be_invoked.SocketReconnect(  );
                    
                    

                // No values are returned to Lua, so a script that reads a result from this call
                // gets nil.
                return 0;
            } catch(System.Exception gen_e) {
                // The error text contains the full exception, so a script that inspects the pcall
                // message sees the C# exception type and stack trace after the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards net:IsInited() and returns its result as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsInited(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                        // The C# bool maps to Lua true or false, never to a number, so script
                        // tests such as "if net:IsInited() then" behave as expected.
                        bool gen_ret = gen_to_be_invoked.IsInited(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    

                    
                    

                // One boolean is returned.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// This wraps the four overloads of Init, with two, three or four trailing parameters, and
        /// picks one by counting the values on the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            
            // Every overload branch below returns 0, because each Init overload pushes nothing
            // back to Lua.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
			// The count includes the instance. For example, net:Init("host", true) gives 3 values,
			// while calling it with a dot and no self shifts every argument one slot to the left.
			int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                
                
                // Overloads are tried from the most arguments to the fewest, and each branch needs
                // an exact argument count, so a call can match only one branch. Index 1 is the
                // instance, so 5 values on the stack means four script arguments: ip, isEncrypt,
                // sockKey and serverName.
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)&& (LuaAPI.lua_isnil(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4))&& (LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))) 
                {
                    // A nil ip, sockKey or serverName arrives here as a null string. Init receives
                    // null, not an empty string.
                    string _ip = LuaAPI.lua_tostring(L, 2);
                    // The branch condition already requires a real boolean at slot 3, so this read
                    // cannot turn a number or string into true here. For example, net:Init("host",
                    // "yes") gives count 3 but fails the boolean check and falls through to the
                    // invalid-arguments error.
                    bool _isEncrypt = LuaAPI.lua_toboolean(L, 3);
                    string _sockKey = LuaAPI.lua_tostring(L, 4);
                    string _serverName = LuaAPI.lua_tostring(L, 5);
                    
                    // This call runs only when all four script arguments passed their type checks.
                    // Its exceptions are reported through the catch block rather than the
                    // invalid-arguments message.
                    gen_to_be_invoked.Init( _ip, _isEncrypt, _sockKey, _serverName );
                    
                    
                    
                    return 0;
                }
                // This is the three-argument overload: ip, isEncrypt and sockKey. The server name
                // comes from whatever default the method itself declares.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)&& (LuaAPI.lua_isnil(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4))) 
                {
                    // For example, net:Init("host", true, "key") gives 4 values on the stack and
                    // lands in this branch, with the key passed as sockKey.
                    string _ip = LuaAPI.lua_tostring(L, 2);
                    bool _isEncrypt = LuaAPI.lua_toboolean(L, 3);
                    string _sockKey = LuaAPI.lua_tostring(L, 4);
                    
                    // A nil third argument passes the check above, so Init can receive a null
                    // sockKey from this branch.
                    gen_to_be_invoked.Init( _ip, _isEncrypt, _sockKey );
                    
                    
                    
                    return 0;
                }
                // This is the two-argument overload: ip and the encryption flag.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)) 
                {
                    // This branch needs the second script argument to be a boolean as well. A nil
                    // there fails the check, because slot 3 allows no nil.
                    string _ip = LuaAPI.lua_tostring(L, 2);
                    bool _isEncrypt = LuaAPI.lua_toboolean(L, 3);
                    
                    // The two-argument call reaches this branch only when exactly two script
                    // arguments are given.
                    gen_to_be_invoked.Init( _ip, _isEncrypt );
                    
                    
                    
                    return 0;
                }
                // Only ip is given, so encryption and the other settings use the method's own
                // defaults.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
                {
                    // net:Init(nil) also matches this branch, because slot 2 accepts nil. A number
                    // at slot 2 does not match, since its Lua type is number, not string.
                    string _ip = LuaAPI.lua_tostring(L, 2);
                    
                    // Any exception from this single-argument Init call, for example from a null
                    // ip, is caught below and reported as a Lua error.
                    gen_to_be_invoked.Init( _ip );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count or the types fit no branch. For example, net:Init() gives a
            // count of 1, and net:Init("host", true, "k", "s", "x") gives 6; neither matches any
            // branch.
            return LuaAPI.luaL_error(L, "invalid arguments to RaltavexNet.Init!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetGate(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // SetGate reads its instance outside the try, like the other methods in this group.
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                    {
                        // Unlike Init, this slot is not type-checked. A nil or non-string value
                        // becomes null, and an extra argument is ignored.
                        string _ip = LuaAPI.lua_tostring(L, 2);
                        
                        // The new gate address is passed straight to the instance. This wrapper
                        // keeps nothing between calls.
                        gen_to_be_invoked.SetGate( _ip );
                        
                        
                        
                    }
                    
                    
                    
                    // SetGate returns nothing to Lua.
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Run(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Run takes no script arguments. Anything passed after self stays on the stack unread.
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                        // Whatever Run does inside is invisible to Lua except through the state
                        // flags read later by the getters, or through an error if it throws.
                        gen_to_be_invoked.Run(  );
                    
                    

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnPause(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                        // OnPause is forwarded with no arguments and gives no result.
                        gen_to_be_invoked.OnPause(  );
                    
                    

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnResume(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                        // OnResume has the same shape as OnPause: one call, no values returned to
                        // the script.
                        gen_to_be_invoked.OnResume(  );
                    
                    

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnExit(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                        // OnExit is forwarded as is. Reading properties afterwards still reaches
                        // the same instance, because this wrapper does not release or clear it.
                        gen_to_be_invoked.OnExit(  );
                    
                    

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        
        
        
        /// <summary>
        /// Property getters take the instance at slot 1 and push exactly one value. The conversion
        /// sits inside the try block, so a failure surfaces as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsInitSocket(RealStatePtr L)
        {
            // A field read such as net.IsInitSocket calls this getter with the instance at slot 1.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // The flag is read at the moment of access. A later change on the C# side shows up
                // on the next read.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInitSocket);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Each getter returns 1 to match its single push. A wrong count would hand Lua a
            // different number of results than the script expects.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SocketIsConnected(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // Same pattern as the getter above: one boolean read from the instance and pushed.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SocketIsConnected);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SocketIsAuthsucceed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // The SocketIsAuthsucceed flag keeps its C# spelling as the Lua field name.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SocketIsAuthsucceed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SocketIsCreate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // SocketIsCreate is exposed read-only to scripts, because no setter entry exists
                // for it.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SocketIsCreate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SocketIsConnecting(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // A script that polls SocketIsConnecting gets whatever the instance reports at
                // that moment. This wrapper does no caching or waiting.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SocketIsConnecting);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SocketIsAuthing(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // SocketIsAuthing is read-only from Lua, like the other connection-phase flags.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SocketIsAuthing);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SocketIsConnectTimeout(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // This flag has a matching setter below, so a script can both read it and clear
                // it.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SocketIsConnectTimeout);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SocketIsKickOffline(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // The value pushed here is whatever the last setter call, or the C# side, left in
                // SocketIsKickOffline.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SocketIsKickOffline);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mono(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // The helper object is pushed through the translator, so Lua receives a reference
                // to the same C# object, or nil when the field is null.
                translator.Push(L, gen_to_be_invoked.mono);
            } catch(System.Exception gen_e) {
                // Errors from the cast or the push end here, because both run inside the try in
                // getters.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_account(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // The account object is pushed by reference, so changes a script makes through it
                // affect the object the instance holds.
                translator.Push(L, gen_to_be_invoked.account);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_role(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // As with account, the script and the instance share one role object.
                translator.Push(L, gen_to_be_invoked.role);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_netCtl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // A nil result here means the instance holds no netCtl at that moment.
                translator.Push(L, gen_to_be_invoked.netCtl);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_protocolProcess(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // protocolProcess is pushed through the translator, the same way as the other
                // object fields.
                translator.Push(L, gen_to_be_invoked.protocolProcess);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_loginCtl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // loginCtl is the last object-valued getter. Like the others, it returns one
                // value.
                translator.Push(L, gen_to_be_invoked.loginCtl);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SocketIsConnectTimeout(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // A field assignment such as net.SocketIsConnectTimeout = false calls this setter
                // with the instance at slot 1 and the new value at slot 2.
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false. A number
                // such as 0, or any string, sets this flag to true.
                gen_to_be_invoked.SocketIsConnectTimeout = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SocketIsKickOffline(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // The value is written straight into the instance, and this wrapper keeps no copy.
                // The next getter call therefore reads the value just written.
                gen_to_be_invoked.SocketIsKickOffline = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mono(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // GetObject converts the value at slot 2 to the requested type. Passing nil clears
                // the link to the helper.
                gen_to_be_invoked.mono = (RaltavexNetMono)translator.GetObject(L, 2, typeof(RaltavexNetMono));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_account(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // The cast runs inside the try. If the value at slot 2 converts to an object that
                // is not a RaltavexAccount, the resulting InvalidCastException becomes a Lua error
                // instead of a crash.
                gen_to_be_invoked.account = (RaltavexAccount)translator.GetObject(L, 2, typeof(RaltavexAccount));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_role(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // Assigning nil to role leaves the instance with a null role. Later getter calls
                // then push nil.
                gen_to_be_invoked.role = (RaltavexRole)translator.GetObject(L, 2, typeof(RaltavexRole));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_netCtl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // Replacing netCtl swaps only the reference. Nothing here closes or stops the
                // object that was held before.
                gen_to_be_invoked.netCtl = (RaltavexNetConnect)translator.GetObject(L, 2, typeof(RaltavexNetConnect));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_protocolProcess(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // protocolProcess is converted the same way as the other object fields, with the
                // target type given to GetObject.
                gen_to_be_invoked.protocolProcess = (RaltavexProtocolProcess)translator.GetObject(L, 2, typeof(RaltavexProtocolProcess));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_loginCtl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                RaltavexNet gen_to_be_invoked = (RaltavexNet)translator.FastGetCSObj(L, 1);
                // loginCtl is the last writable field. Its conversion and error handling match the
                // other object setters above.
                gen_to_be_invoked.loginCtl = (RaltavexLogin)translator.GetObject(L, 2, typeof(RaltavexLogin));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
