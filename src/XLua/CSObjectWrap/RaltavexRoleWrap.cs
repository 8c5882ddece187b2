/*
 * Exposes RaltavexRole to Lua scripts through xLua. Each static callback looks up the
 * ObjectTranslator for the Lua state, reads the target object from stack slot 1 and its arguments
 * from later slots, calls the C# member of the same name and pushes any result. __Register builds
 * the object table with six methods and the class table with a constructor, and caches each
 * callback delegate in a static field. Exceptions thrown inside the try blocks come back to Lua as
 * errors carrying the exception text, through luaL_error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class RaltavexRoleWrap 
    {
		/// <summary>
		/// Only a call with exactly one value on the Lua stack builds a new RaltavexRole. A call
		/// with any other count falls through to the invalid-arguments error at the end.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
			
                if(LuaAPI.lua_gettop(L) == 1)
				{
					RaltavexRole gen_ret = new RaltavexRole();
					// One value has been pushed, so returning 1 tells Lua the constructor yields a
					// single result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to RaltavexRole constructor!");
            
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRoleDataNum(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The target is read from slot 1, which holds the object when Lua calls
            // obj:GetRoleDataNum(). The cast assumes FastGetCSObj found a RaltavexRole there.
            RaltavexRole gen_to_be_invoked = (RaltavexRole)translator.FastGetCSObj(L, 1);
            try {
                
			    int gen_ret = gen_to_be_invoked.GetRoleDataNum(  );
                LuaAPI.xlua_pushinteger(L, gen_ret);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 matches the single integer pushed above.
            return 1;
            
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddRoleDataToRoleList(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexRole gen_to_be_invoked = (RaltavexRole)translator.FastGetCSObj(L, 1);
            try {
                
			    // Arguments are read from fixed slots: 2 is the 64-bit character id, 3 the class
			    // type, 4 the name, and 5 and 6 are converted by GetObject to the two
			    // MessageProtocol types.
			    System.Int64 _charID = LuaAPI.lua_toint64(L, 2);
			    int _classType = LuaAPI.xlua_tointeger(L, 3);
			    string _charName = LuaAPI.lua_tostring(L, 4);
			    MessageProtocol.GlobalData _globalData = (MessageProtocol.GlobalData)translator.GetObject(L, 5, typeof(MessageProtocol.GlobalData));
			    MessageProtocol.ShareData _shareData = (MessageProtocol.ShareData)translator.GetObject(L, 6, typeof(MessageProtocol.ShareData));
			    
			    gen_to_be_invoked.AddRoleDataToRoleList( _charID, _classType, _charName, _globalData, _shareData );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua the call produced no values, because nothing was pushed.
            return 0;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRoleDataList(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexRole gen_to_be_invoked = (RaltavexRole)translator.FastGetCSObj(L, 1);
            try {
                
			    // The dictionary is keyed by long, and one value is pushed, matching the return of
			    // 1 below.
			    System.Collections.Generic.Dictionary<long, RaltavexRoleData> gen_ret = gen_to_be_invoked.GetRoleDataList(  );
                translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeleteRoleDataByID(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexRole gen_to_be_invoked = (RaltavexRole)translator.FastGetCSObj(L, 1);
            try {
                
			    // Slot 2 is read as a 64-bit integer so that ids beyond the 32-bit range reach
			    // DeleteRoleDataByID unchanged.
			    System.Int64 _charID = LuaAPI.lua_toint64(L, 2);
			    
			    gen_to_be_invoked.DeleteRoleDataByID( _charID );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetRoleDataByID(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexRole gen_to_be_invoked = (RaltavexRole)translator.FastGetCSObj(L, 1);
            try {
                
			    // Slots 2 to 4 are all read as 64-bit integers, and slot 5 is converted to
			    // CharDataObj before the call.
			    System.Int64 _charID = LuaAPI.lua_toint64(L, 2);
			    System.Int64 _protectMapID = LuaAPI.lua_toint64(L, 3);
			    System.Int64 _protectMapConnectID = LuaAPI.lua_toint64(L, 4);
			    MessageProtocol.CharDataObj _subCharData = (MessageProtocol.CharDataObj)translator.GetObject(L, 5, typeof(MessageProtocol.CharDataObj));
			    
				gen_to_be_invoked.SetRoleDataByID( _charID, _protectMapID, _protectMapConnectID, _subCharData );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRoleData(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexRole gen_to_be_invoked = (RaltavexRole)translator.FastGetCSObj(L, 1);
            try {
                
			    // GetRoleData takes no arguments beyond the target, so only slot 1 is used.
			    RaltavexRoleData gen_ret = gen_to_be_invoked.GetRoleData(  );
                translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
		
		
		/// <summary>
		/// Each field stays null until the first __Register and then keeps the delegate built
		/// there. Later registrations reuse the same delegate instance instead of creating a new
		/// one.
		/// </summary>
		static LuaDLL.lua_CSFunction getRoleDataNumFunc = null;             static LuaDLL.lua_CSFunction addRoleDataToRoleListFunc = null;             static LuaDLL.lua_CSFunction getRoleDataListFunc = null;             static LuaDLL.lua_CSFunction deleteRoleDataByIDFunc = null;             static LuaDLL.lua_CSFunction setRoleDataByIDFunc = null;             static LuaDLL.lua_CSFunction getRoleDataFunc = null;             static LuaDLL.lua_CSFunction createInstanceFunc = null;                
		
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts must match what follows: six instance methods are registered below, so
			// the method count is 6 and the meta, getter and setter counts are 0.
			Utils.BeginObjectRegister(typeof(RaltavexRole), L, translator, 0, 6, 0, 0);
			
			
			// METHOD_IDX places the entry in the method table, under the Lua-visible name given as
			// the string.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoleDataNum", getRoleDataNumFunc ?? (getRoleDataNumFunc = _m_GetRoleDataNum));
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRoleDataToRoleList", addRoleDataToRoleListFunc ?? (addRoleDataToRoleListFunc = _m_AddRoleDataToRoleList));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoleDataList", getRoleDataListFunc ?? (getRoleDataListFunc = _m_GetRoleDataList));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DeleteRoleDataByID", deleteRoleDataByIDFunc ?? (deleteRoleDataByIDFunc = _m_DeleteRoleDataByID));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRoleDataByID", setRoleDataByIDFunc ?? (setRoleDataByIDFunc = _m_SetRoleDataByID));
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoleData", getRoleDataFunc ?? (getRoleDataFunc = _m_GetRoleData));
			
			
			// All five optional arguments are null, so nothing beyond the six methods registered
			// above is supplied for the object table.
			Utils.EndObjectRegister(typeof(RaltavexRole), L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor. The count 1 matches the
		    // single class-level entry registered below.
		    Utils.BeginClassRegister(typeof(RaltavexRole), L, createInstanceFunc ?? (createInstanceFunc = __CreateInstance), 1, 0, 0);
			
			
            
			// Lets scripts obtain the System.Type of RaltavexRole from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RaltavexRole));
			
			
			// This closes the class registration, so it has to follow every RegisterObject call
			// for the class table.
			Utils.EndClassRegister(typeof(RaltavexRole), L, translator);
        }
	}

}
