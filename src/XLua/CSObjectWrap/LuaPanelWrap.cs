/*
 * Exposes LuaPanel to Lua through xLua. __Register puts the SetTabel method and the luaPanel
 * getter and setter on the instance metatable, then gives the class table the static AddView, the
 * UnderlyingSystemType field and a constructor. Each callback finds the ObjectTranslator bound to
 * the Lua state, reads its arguments from fixed stack slots, calls into LuaPanel and returns how
 * many values it pushed. C# exceptions are caught and raised in Lua as errors carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class LuaPanelWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 1, 1, 1 are the meta, method, getter and setter entries, matching the
			// one method, one getter and one setter registered below.
			Utils.BeginObjectRegister(typeof(LuaPanel), L, translator, 0, 1, 1, 1, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTabel", _m_SetTabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "luaPanel", _g_get_luaPanel);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "luaPanel", _s_set_luaPanel);
            
			Utils.EndObjectRegister(typeof(LuaPanel), L, translator, null, null,
			    null, null, null);

		    // The 2, 0, 0 counts match the two class fields registered below, AddView and
		    // UnderlyingSystemType, with no static getters or setters.
		    Utils.BeginClassRegister(typeof(LuaPanel), L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddView", _m_AddView_xlua_st_);
            			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LuaPanel));
			
			Utils.EndClassRegister(typeof(LuaPanel), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				
				// When Lua calls the class as LuaPanel(), the class table itself sits at stack
				// index 1. A top of exactly 1 therefore means no arguments, and any argument falls
				// through to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					LuaPanel gen_ret = new LuaPanel();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to LuaPanel constructor!");
            
        }
        
		
        
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddView_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
            			    // A static call passes no self, so the table and the GameObject are
            			    // the first and second stack slots.
            			    LuaTable _luaTab = (LuaTable)translator.GetObject(L, 1, typeof(LuaTable));
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                    LuaPanel.AddView( _luaTab, _gameObject );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTabel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the LuaPanel the method was called on with colon syntax, and slot 2
            // holds the table argument.
            LuaPanel gen_to_be_invoked = (LuaPanel)translator.FastGetCSObj(L, 1);
            try {
                
			    LuaTable _luaTab = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    gen_to_be_invoked.SetTabel( _luaTab );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_luaPanel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaPanel gen_to_be_invoked = (LuaPanel)translator.FastGetCSObj(L, 1);
				
			    // The value is pushed through the translator, and the 1 returned below tells Lua
			    // that one value is on the stack.
			    translator.Push(L, gen_to_be_invoked.luaPanel);
			    
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_luaPanel(RealStatePtr L) 
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaPanel gen_to_be_invoked = (LuaPanel)translator.FastGetCSObj(L, 1);
				
				    // The new value comes from slot 2, after the target object in slot 1. Nothing
				    // is pushed, so 0 results are returned.
				    gen_to_be_invoked.luaPanel = (LuaPanel.BasePanel)translator.GetObject(L, 2, typeof(LuaPanel.BasePanel));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
		
    }
}
