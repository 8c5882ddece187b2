/*
 * Exposes the RaltavexNetEvent class to Lua through xLua. __Register fills the instance metatable
 * with 36 methods and a get/set pair for dict, then registers the class table, whose constructor
 * is __CreateInstance. Each lua_CSFunction delegate is built once, kept in a static field and
 * reused on later registrations. When Lua calls a Call* method, the matching _m_ wrapper takes the
 * instance from stack slot 1, reads any arguments from slot 2 onward, calls the C# method and
 * returns no results. C# exceptions raised inside the guarded blocks become Lua errors whose
 * message starts with "c# exception:".
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class RaltavexNetEventWrap 
    {
        /// <summary>
        /// One cached delegate per registered function. Holding it in a static field keeps the
        /// delegate reachable for the life of the process, so the garbage collector cannot reclaim
        /// it while native Lua still holds its function pointer. It also lets every Lua state share
        /// one instance.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction callHintMessageFunc;
        static XLua.LuaDLL.lua_CSFunction callRecvCharlistFunc;
        static XLua.LuaDLL.lua_CSFunction callCreateCharSucceedFunc;
        static XLua.LuaDLL.lua_CSFunction callDeleteCharSucceedFunc;
        static XLua.LuaDLL.lua_CSFunction callCccountHasGameingCharOnlyUseItFunc;
        static XLua.LuaDLL.lua_CSFunction callTellClientLoadDataFunc;
        static XLua.LuaDLL.lua_CSFunction callTellCcharDataFunc;
        static XLua.LuaDLL.lua_CSFunction callTellClientAddGoldFunc;
        static XLua.LuaDLL.lua_CSFunction callTellClientDecGoldFunc;
        static XLua.LuaDLL.lua_CSFunction callTellClientAddMoneyFunc;
        static XLua.LuaDLL.lua_CSFunction callTellClientDecMoneyFunc;
        /// <summary>
        /// The on* fields follow the same caching pattern but wrap the _e_ functions of this class
        /// rather than _m_ wrappers. There are 25 of them, from onHintMessage through
        /// onRpcResponse.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction onHintMessageFunc;
        static XLua.LuaDLL.lua_CSFunction onRecvCharlistFunc;
        static XLua.LuaDLL.lua_CSFunction onCreateCharSucceedFunc;
        static XLua.LuaDLL.lua_CSFunction onDeleteCharSucceedFunc;
        static XLua.LuaDLL.lua_CSFunction onCccountHasGameingCharOnlyUseItFunc;
        static XLua.LuaDLL.lua_CSFunction onTellClientLoadDataFunc;
        static XLua.LuaDLL.lua_CSFunction onTellCcharDataFunc;
        static XLua.LuaDLL.lua_CSFunction onTellClientAddGoldFunc;
        static XLua.LuaDLL.lua_CSFunction onTellClientDecGoldFunc;
        static XLua.LuaDLL.lua_CSFunction onTellClientAddMoneyFunc;
        static XLua.LuaDLL.lua_CSFunction onTellClientDecMoneyFunc;
        static XLua.LuaDLL.lua_CSFunction onConnectingToServerFunc;
        static XLua.LuaDLL.lua_CSFunction onConnectErrorOrServerNotOpenFunc;
        static XLua.LuaDLL.lua_CSFunction onConnectedToServerFunc;
        static XLua.LuaDLL.lua_CSFunction onAuthingAsServerFunc;
        static XLua.LuaDLL.lua_CSFunction onAuthSucceedFunc;
        static XLua.LuaDLL.lua_CSFunction onAuthFailedFunc;
        static XLua.LuaDLL.lua_CSFunction onVersionNotMatchFunc;
        static XLua.LuaDLL.lua_CSFunction onSystemBusyFunc;
        static XLua.LuaDLL.lua_CSFunction onNeedRestartDoWebAuthFunc;
        static XLua.LuaDLL.lua_CSFunction onChannelErrorFunc;
        static XLua.LuaDLL.lua_CSFunction onAccountInOtherLocalLoginFunc;
        static XLua.LuaDLL.lua_CSFunction onDisconnectFunc;
        static XLua.LuaDLL.lua_CSFunction onRpcRequestFunc;
        static XLua.LuaDLL.lua_CSFunction onRpcResponseFunc;
        /// <summary>
        /// These two back the single field-style member, dict, which goes into the getter and
        /// setter tables rather than the method table.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction getDictFunc;
        static XLua.LuaDLL.lua_CSFunction setDictFunc;
        /// <summary>
        /// Constructor delegate handed to BeginClassRegister; Lua reaches it by calling the class
        /// table as a function.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction createInstanceFunc;
	
        /// <summary>
        /// Must run for a Lua state before Lua code there can use RaltavexNetEvent objects. The
        /// order is fixed: object-level registration (methods, getter, setter) is opened and closed
        /// first, then the class table with its constructor and class field is opened and closed.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
        	// Finds the translator bound to this Lua state; every push, lookup and conversion in
        	// this class goes through it.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts passed are 0 metamethods, 36 methods, 1 getter and 1 setter, and they
			// size the tables filled below. Worked check: 11 Call* entries plus 25 on* entries
			// make the 36 method registrations, and dict is the one getter and the one setter.
			// Adding or removing a registration means changing these numbers to match.
			Utils.BeginObjectRegister(typeof(RaltavexNetEvent), L, translator, 0, 36, 1, 1, -1);
			
			
			// Lazy creation means the first __Register call builds the delegate, and every later
			// call, for this or another Lua state, reuses the same one.
			if (callHintMessageFunc == null) {
                callHintMessageFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallHintMessage);
            }
			// METHOD_IDX puts the entry in the method table, so Lua reaches it with colon syntax.
			// For example, ev:CallHintMessage(3, 'text') places ev at stack slot 1, 3 at slot 2
			// and 'text' at slot 3.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallHintMessage", callHintMessageFunc);
			
			if (callRecvCharlistFunc == null) {
                callRecvCharlistFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallRecvCharlist);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallRecvCharlist", callRecvCharlistFunc);
			
			if (callCreateCharSucceedFunc == null) {
                callCreateCharSucceedFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallCreateCharSucceed);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallCreateCharSucceed", callCreateCharSucceedFunc);
			
			if (callDeleteCharSucceedFunc == null) {
                callDeleteCharSucceedFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallDeleteCharSucceed);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallDeleteCharSucceed", callDeleteCharSucceedFunc);
			
			if (callCccountHasGameingCharOnlyUseItFunc == null) {
                callCccountHasGameingCharOnlyUseItFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallCccountHasGameingCharOnlyUseIt);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallCccountHasGameingCharOnlyUseIt", callCccountHasGameingCharOnlyUseItFunc);
			
			if (callTellClientLoadDataFunc == null) {
                callTellClientLoadDataFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallTellClientLoadData);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallTellClientLoadData", callTellClientLoadDataFunc);
			
			if (callTellCcharDataFunc == null) {
                callTellCcharDataFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallTellCcharData);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallTellCcharData", callTellCcharDataFunc);
			
			if (callTellClientAddGoldFunc == null) {
                callTellClientAddGoldFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallTellClientAddGold);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallTellClientAddGold", callTellClientAddGoldFunc);
			
			if (callTellClientDecGoldFunc == null) {
                callTellClientDecGoldFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallTellClientDecGold);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallTellClientDecGold", callTellClientDecGoldFunc);
			
			if (callTellClientAddMoneyFunc == null) {
                callTellClientAddMoneyFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallTellClientAddMoney);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallTellClientAddMoney", callTellClientAddMoneyFunc);
			
			if (callTellClientDecMoneyFunc == null) {
                callTellClientDecMoneyFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallTellClientDecMoney);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallTellClientDecMoney", callTellClientDecMoneyFunc);
			
			// The on* entries are also registered in the method table. Their lower-case "on" names
			// keep them apart from the Call* names, and each points at the _e_ function of the
			// same name.
			if (onHintMessageFunc == null) {
                onHintMessageFunc = new XLua.LuaDLL.lua_CSFunction(_e_onHintMessage);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onHintMessage", onHintMessageFunc);
			
			if (onRecvCharlistFunc == null) {
                onRecvCharlistFunc = new XLua.LuaDLL.lua_CSFunction(_e_onRecvCharlist);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onRecvCharlist", onRecvCharlistFunc);
			
			if (onCreateCharSucceedFunc == null) {
                onCreateCharSucceedFunc = new XLua.LuaDLL.lua_CSFunction(_e_onCreateCharSucceed);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onCreateCharSucceed", onCreateCharSucceedFunc);
			
			if (onDeleteCharSucceedFunc == null) {
                onDeleteCharSucceedFunc = new XLua.LuaDLL.lua_CSFunction(_e_onDeleteCharSucceed);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onDeleteCharSucceed", onDeleteCharSucceedFunc);
			
			if (onCccountHasGameingCharOnlyUseItFunc == null) {
                onCccountHasGameingCharOnlyUseItFunc = new XLua.LuaDLL.lua_CSFunction(_e_onCccountHasGameingCharOnlyUseIt);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onCccountHasGameingCharOnlyUseIt", onCccountHasGameingCharOnlyUseItFunc);
			
			if (onTellClientLoadDataFunc == null) {
                onTellClientLoadDataFunc = new XLua.LuaDLL.lua_CSFunction(_e_onTellClientLoadData);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onTellClientLoadData", onTellClientLoadDataFunc);
			
			if (onTellCcharDataFunc == null) {
                onTellCcharDataFunc = new XLua.LuaDLL.lua_CSFunction(_e_onTellCcharData);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onTellCcharData", onTellCcharDataFunc);
			
			if (onTellClientAddGoldFunc == null) {
                onTellClientAddGoldFunc = new XLua.LuaDLL.lua_CSFunction(_e_onTellClientAddGold);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onTellClientAddGold", onTellClientAddGoldFunc);
			
			if (onTellClientDecGoldFunc == null) {
                onTellClientDecGoldFunc = new XLua.LuaDLL.lua_CSFunction(_e_onTellClientDecGold);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onTellClientDecGold", onTellClientDecGoldFunc);
			
			if (onTellClientAddMoneyFunc == null) {
                onTellClientAddMoneyFunc = new XLua.LuaDLL.lua_CSFunction(_e_onTellClientAddMoney);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onTellClientAddMoney", onTellClientAddMoneyFunc);
			
			if (onTellClientDecMoneyFunc == null) {
                onTellClientDecMoneyFunc = new XLua.LuaDLL.lua_CSFunction(_e_onTellClientDecMoney);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onTellClientDecMoney", onTellClientDecMoneyFunc);
			
			if (onConnectingToServerFunc == null) {
                onConnectingToServerFunc = new XLua.LuaDLL.lua_CSFunction(_e_onConnectingToServer);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onConnectingToServer", onConnectingToServerFunc);
			
			if (onConnectErrorOrServerNotOpenFunc == null) {
                onConnectErrorOrServerNotOpenFunc = new XLua.LuaDLL.lua_CSFunction(_e_onConnectErrorOrServerNotOpen);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onConnectErrorOrServerNotOpen", onConnectErrorOrServerNotOpenFunc);
			
			if (onConnectedToServerFunc == null) {
                onConnectedToServerFunc = new XLua.LuaDLL.lua_CSFunction(_e_onConnectedToServer);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onConnectedToServer", onConnectedToServerFunc);
			
			if (onAuthingAsServerFunc == null) {
                onAuthingAsServerFunc = new XLua.LuaDLL.lua_CSFunction(_e_onAuthingAsServer);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onAuthingAsServer", onAuthingAsServerFunc);
			
			if (onAuthSucceedFunc == null) {
                onAuthSucceedFunc = new XLua.LuaDLL.lua_CSFunction(_e_onAuthSucceed);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onAuthSucceed", onAuthSucceedFunc);
			
			if (onAuthFailedFunc == null) {
                onAuthFailedFunc = new XLua.LuaDLL.lua_CSFunction(_e_onAuthFailed);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onAuthFailed", onAuthFailedFunc);
			
			if (onVersionNotMatchFunc == null) {
                onVersionNotMatchFunc = new XLua.LuaDLL.lua_CSFunction(_e_onVersionNotMatch);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onVersionNotMatch", onVersionNotMatchFunc);
			
			if (onSystemBusyFunc == null) {
                onSystemBusyFunc = new XLua.LuaDLL.lua_CSFunction(_e_onSystemBusy);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onSystemBusy", onSystemBusyFunc);
			
			if (onNeedRestartDoWebAuthFunc == null) {
                onNeedRestartDoWebAuthFunc = new XLua.LuaDLL.lua_CSFunction(_e_onNeedRestartDoWebAuth);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onNeedRestartDoWebAuth", onNeedRestartDoWebAuthFunc);
			
			if (onChannelErrorFunc == null) {
                onChannelErrorFunc = new XLua.LuaDLL.lua_CSFunction(_e_onChannelError);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onChannelError", onChannelErrorFunc);
			
			if (onAccountInOtherLocalLoginFunc == null) {
                onAccountInOtherLocalLoginFunc = new XLua.LuaDLL.lua_CSFunction(_e_onAccountInOtherLocalLogin);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onAccountInOtherLocalLogin", onAccountInOtherLocalLoginFunc);
			
			if (onDisconnectFunc == null) {
                onDisconnectFunc = new XLua.LuaDLL.lua_CSFunction(_e_onDisconnect);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onDisconnect", onDisconnectFunc);
			
			if (onRpcRequestFunc == null) {
                onRpcRequestFunc = new XLua.LuaDLL.lua_CSFunction(_e_onRpcRequest);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onRpcRequest", onRpcRequestFunc);
			
			if (onRpcResponseFunc == null) {
                onRpcResponseFunc = new XLua.LuaDLL.lua_CSFunction(_e_onRpcResponse);
            }
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onRpcResponse", onRpcResponseFunc);
			
			
			// dict is registered twice, once as a getter and once as a setter. Lua therefore reads
			// it as ev.dict and assigns it with ev.dict = value, without colon syntax.
			if (getDictFunc == null) {
                getDictFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_dict);
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dict", getDictFunc);
            if (setDictFunc == null) {
                setDictFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_dict);
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dict", setDictFunc);
            
			// Closes the object-level registration; the five null arguments pass no extra
			// handlers, so only the tables filled above apply.
			Utils.EndObjectRegister(typeof(RaltavexNetEvent), L, translator, null, null, null, null, null);

			if (createInstanceFunc == null) {
                createInstanceFunc = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
            }
		    // Opens the class table with __CreateInstance as its constructor, room for 1 class
		    // field, and 0 static getters and setters.
		    Utils.BeginClassRegister(typeof(RaltavexNetEvent), L, createInstanceFunc, 1, 0, 0);
			// The single class field: Lua can read RaltavexNetEvent.UnderlyingSystemType to get
			// the C# Type object itself.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RaltavexNetEvent));
			Utils.EndClassRegister(typeof(RaltavexNetEvent), L, translator);
        }
        
		/// <summary>
		/// Marks the static method as callable from native Lua through a function pointer on
		/// ahead-of-time compiled runtimes. Every Lua-facing callback in this class carries the
		/// same attribute.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Calling the class table passes the class table itself as the first argument, so
				// a stack height of 1 means RaltavexNetEvent() was called with no arguments. Any
				// other count skips this branch and reaches the invalid-arguments error; for
				// example, RaltavexNetEvent(5) gives a height of 2.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					RaltavexNetEvent __cl_gen_ret = new RaltavexNetEvent();
					// Pushes the new object onto the Lua stack; returning 1 tells Lua there is
					// exactly one result.
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				// luaL_error raises a Lua error rather than returning normally; the return only
				// satisfies the C# signature. Concatenating the exception appends its full text,
				// stack trace included, after the prefix.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Reached only when the argument count is wrong, since a successful construction has
            // already returned 1.
            return LuaAPI.luaL_error(L, "invalid arguments to RaltavexNetEvent constructor!");
            
        }
        
        
        /// <summary>
        /// Slot 1 is the receiver, slot 2 an integer message id and slot 3 the body text. The
        /// arguments are read as they stand, with no count or type check, so ev:CallHintMessage(7,
        /// 'hi') forwards 7 and "hi" directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallHintMessage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj resolves the userdata at slot 1 to its C# object. The cast assumes the
            // call used colon syntax on a RaltavexNetEvent instance.
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    // xlua_tointeger reads slot 2 as a C# int, the only 32-bit read in this class;
                    // every other numeric argument is read as a 64-bit long.
                    int msgid = LuaAPI.xlua_tointeger(L, 2);
                    string body = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.CallHintMessage( msgid, body );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, matching the void C#
                    // method.
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Only the receiver is used; any extra Lua arguments stay on the stack untouched and are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallRecvCharlist(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.CallRecvCharlist(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as CallRecvCharlist: the receiver only, no arguments read, no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallCreateCharSucceed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.CallCreateCharSucceed(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Reads one 64-bit integer from slot 2 with lua_toint64, so ids wider than 32 bits reach
        /// the C# method intact, unlike the int read in CallHintMessage.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallDeleteCharSucceed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    long id = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CallDeleteCharSucceed( id );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes a 64-bit id from slot 2, exactly as CallDeleteCharSucceed does.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallCccountHasGameingCharOnlyUseIt(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    long id = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CallCccountHasGameingCharOnlyUseIt( id );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Receiver only; nothing is read from Lua and nothing is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallTellClientLoadData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.CallTellClientLoadData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same no-argument pattern as CallTellClientLoadData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallTellCcharData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.CallTellCcharData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Each of the four gold and money wrappers reads one 64-bit amount from slot 2 and
        /// forwards it unchanged. No sign or range check is made here, so a Lua value of -50
        /// reaches the C# method as -50.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallTellClientAddGold(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    long addingGold = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CallTellClientAddGold( addingGold );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Mirrors CallTellClientAddGold, but forwards the amount to the decrementing method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallTellClientDecGold(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    long decingGold = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CallTellClientDecGold( decingGold );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same single-long pattern as the gold wrappers, applied to money.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallTellClientAddMoney(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    long addingMoney = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CallTellClientAddMoney( addingMoney );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Last of the four amount wrappers; slot 2 is read as a long and passed through as is.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallTellClientDecMoney(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    long decingMoney = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CallTellClientDecMoney( decingMoney );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getter for dict. When Lua evaluates ev.dict, slot 1 holds ev and the translator pushes
        /// the field's current value; returning 1 hands that one value back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dict(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Unlike the method wrappers, here the receiver lookup sits inside the try, so a
                // failure in it also surfaces with the "c# exception:" prefix.
                RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.dict);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Setter for dict. For ev.dict = value, slot 1 holds ev and slot 2 holds the new value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dict(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                RaltavexNetEvent gen_to_be_invoked = (RaltavexNetEvent)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward Dictionary<string, Action<object>>. If it
                // yields an object of another type, the explicit cast throws, the catch turns that
                // into a Lua error, and the assignment never happens, so dict keeps its old value.
                gen_to_be_invoked.dict = (System.Collections.Generic.Dictionary<string, System.Action<object>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Action<object>>));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // An assignment gives Lua no results, so the setter returns 0.
            return 0;
        }
        
		
		
    }
}
