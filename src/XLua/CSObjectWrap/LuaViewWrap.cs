/*
 * Exposes LuaView to Lua through xLua. __Register puts the SetTabel method and the luaView and
 * isStart getters and setters on the instance metatable, then gives the class table the static
 * AddView, the UnderlyingSystemType field and a constructor. Each callback finds the
 * ObjectTranslator bound to the Lua state, reads its arguments from fixed stack slots, calls into
 * LuaView and returns how many values it pushed. The boolean property moves through the raw Lua
 * boolean API rather than the translator. C# exceptions are caught and raised in Lua as errors
 * carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class LuaViewWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 1, 2, 2 are the meta, method, getter and setter entries, matching the
			// one method, the two getters and the two setters registered below.
			Utils.BeginObjectRegister(typeof(LuaView), L, translator, 0, 1, 2, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTabel", _m_SetTabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "luaView", _g_get_luaView);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isStart", _g_get_isStart);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "luaView", _s_set_luaView);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isStart", _s_set_isStart);
            
			Utils.EndObjectRegister(typeof(LuaView), L, translator, null, null,
			    null, null, null);

		    // The 2, 0, 0 counts match the two class fields registered below, AddView and
		    // UnderlyingSystemType, with no static getters or setters.
		    Utils.BeginClassRegister(typeof(LuaView), L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddView", _m_AddView_xlua_st_);
            			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LuaView));
			
			Utils.EndClassRegister(typeof(LuaView), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				
				// When Lua calls the class as LuaView(), the class table sits at stack index 1. A
				// top of exactly 1 means no arguments were given, and any argument falls through
				// to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					LuaView gen_ret = new LuaView();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to LuaView constructor!");
            
        }
        
		
        
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddView_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
            			    // A static call passes no self, so the table and the GameObject are
            			    // read from stack slots 1 and 2.
            			    LuaTable _luaTab = (LuaTable)translator.GetObject(L, 1, typeof(LuaTable));
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                    LuaView.AddView( _luaTab, _gameObject );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTabel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the LuaView the method was called on with colon syntax, and slot 2
            // holds the table argument.
            LuaView gen_to_be_invoked = (LuaView)translator.FastGetCSObj(L, 1);
            try {
                
			    LuaTable _luaTab = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    gen_to_be_invoked.SetTabel( _luaTab );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_luaView(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaView gen_to_be_invoked = (LuaView)translator.FastGetCSObj(L, 1);
				
			    // The value is pushed through the translator, and the 1 returned below reports
			    // that single result to Lua.
			    translator.Push(L, gen_to_be_invoked.luaView);
			    
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_isStart(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaView gen_to_be_invoked = (LuaView)translator.FastGetCSObj(L, 1);
				
			    // Pushed as a native Lua boolean, so Lua code gets true or false rather than a
			    // wrapped object.
			    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isStart);
			    
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_luaView(RealStatePtr L) 
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaView gen_to_be_invoked = (LuaView)translator.FastGetCSObj(L, 1);
				
				    // The new value comes from slot 2, after the target object in slot 1. It is
				    // cast to LuaView.BaseView, and 0 results are returned.
				    gen_to_be_invoked.luaView = (LuaView.BaseView)translator.GetObject(L, 2, typeof(LuaView.BaseView));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_isStart(RealStatePtr L) 
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaView gen_to_be_invoked = (LuaView)translator.FastGetCSObj(L, 1);
				
				    // lua_toboolean follows Lua truthiness, where only nil and false count as
				    // false. Passing 0 therefore sets isStart to true, while omitting the argument
				    // reads as false.
				    gen_to_be_invoked.isStart = LuaAPI.lua_toboolean(L, 2);
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
		
    }
}
