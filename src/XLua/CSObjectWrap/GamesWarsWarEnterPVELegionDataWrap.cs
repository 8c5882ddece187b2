/*
 * Gives Lua scripts a constructor and read/write access to the four fields of
 * Games.Wars.WarEnterPVELegionData, the element type of the legionList field exposed by
 * GamesWarsWarEnterPVEDataWrap. __Register has to run on a Lua state first. After that, each
 * accessor runs when a script indexes or assigns roleInfo, hero, mianbaseUnit or towerList. All
 * four fields hold C# objects, so the getters push them through the translator and the setters
 * convert the Lua value back to the declared type. Any C# exception is reported as a Lua error.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class GamesWarsWarEnterPVELegionDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The getter and setter counts of 4 match the accessors registered below and have to
			// change with them; the zeros mean no metamethods or methods are exposed.
			Utils.BeginObjectRegister(typeof(Games.Wars.WarEnterPVELegionData), L, translator, 0, 0, 4, 4, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "roleInfo", _g_get_roleInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hero", _g_get_hero);
            // Lua scripts must use this exact spelling as the key to reach the field.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mianbaseUnit", _g_get_mianbaseUnit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "towerList", _g_get_towerList);
			
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "roleInfo", _s_set_roleInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hero", _s_set_hero);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mianbaseUnit", _s_set_mianbaseUnit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "towerList", _s_set_towerList);
            
			Utils.EndObjectRegister(typeof(Games.Wars.WarEnterPVELegionData), L, translator, null, null, 
			    null, null, null);

			// As in the other wrapper, the constructor runs when a script calls the class table,
			// and the 1 sizes the class field table for UnderlyingSystemType.
			Utils.BeginClassRegister(typeof(Games.Wars.WarEnterPVELegionData), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Games.Wars.WarEnterPVELegionData));
			
            Utils.EndClassRegister(typeof(Games.Wars.WarEnterPVELegionData), L, translator);
        }

		/// <summary>
		/// A call with no script arguments leaves only the class table on the stack, so the top
		/// equals 1. Any argument falls through to the invalid-arguments error, because the
		/// parameterless constructor is the only one offered.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if (LuaAPI.lua_gettop(L) == 1)
				{
					
					Games.Wars.WarEnterPVELegionData gen_ret = new Games.Wars.WarEnterPVELegionData();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Games.Wars.WarEnterPVELegionData constructor!");
		}
		
		
        /// <summary>
        /// Each getter casts slot 1 to the legion type, pushes the field's object through the
        /// translator and returns one result. A failed cast becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_roleInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.roleInfo);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hero(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.hero);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mianbaseUnit(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.mianbaseUnit);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_towerList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.towerList);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Each setter converts slot 2 with GetObject to the field's declared type and casts it. If
        /// the conversion or the cast throws, the exception becomes a Lua error before the
        /// assignment, so the old value stays.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_roleInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.roleInfo = (Games.Wars.RoleInfo)translator.GetObject(L, 2, typeof(Games.Wars.RoleInfo));
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hero(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                // hero and mianbaseUnit share the type WarEnterUnitData, and towerList holds that
                // same type, so a unit object read from one of these fields can be passed to the
                // setter of another.
                gen_to_be_invoked.hero = (Games.Wars.WarEnterUnitData)translator.GetObject(L, 2, typeof(Games.Wars.WarEnterUnitData));
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mianbaseUnit(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mianbaseUnit = (Games.Wars.WarEnterUnitData)translator.GetObject(L, 2, typeof(Games.Wars.WarEnterUnitData));
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_towerList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVELegionData gen_to_be_invoked = (Games.Wars.WarEnterPVELegionData)translator.FastGetCSObj(L, 1);
                // The whole list reference is replaced with the converted list; nothing is merged
                // into the previous list.
                gen_to_be_invoked.towerList = (System.Collections.Generic.List<Games.Wars.WarEnterUnitData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterUnitData>));
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
