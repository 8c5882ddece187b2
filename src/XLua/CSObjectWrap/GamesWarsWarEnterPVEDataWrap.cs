/*
 * Exposes the eight fields of Games.Wars.WarEnterPVEData to Lua under their C# names, so scripts
 * can create the object, read and write its values and pass it back to C#. __Register has to run
 * on a Lua state before any script uses the type. It fills the getter and setter tables for
 * instances and gives the class table a constructor. After that, each accessor runs when a script
 * indexes or assigns a field: the instance comes from stack slot 1 and, for setters, the new value
 * from slot 2. Any C# exception inside an accessor is reported to the calling script as a Lua
 * error.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state; every member is static and works only on the Lua stack and the translator
    /// found for that state.
    /// </summary>
    public class GamesWarsWarEnterPVEDataWrap
    {
        /// <summary>
        /// RegisterFunc writes into the tables that the preceding Begin call set up, so each group
        /// of calls has to stay between its Begin and End pair.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numbers after the translator size the meta, method, getter and setter tables.
			// The zeros mean no metamethods or methods are exposed, and the two eights match the
			// eight getters and eight setters registered below, so adding or removing a field
			// means changing them too.
			Utils.BeginObjectRegister(typeof(Games.Wars.WarEnterPVEData), L, translator, 0, 0, 8, 8, -1);
			
			// Each name is the key a Lua script indexes with, mapped to the callback that reads
			// that field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isFirstTutorial", _g_get_isFirstTutorial);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stageId", _g_get_stageId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stageType", _g_get_stageType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ownRoleId", _g_get_ownRoleId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "legionList", _g_get_legionList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monsterLifeTime", _g_get_monsterLifeTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monsterAllCount", _g_get_monsterAllCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "activityType", _g_get_activityType);
			
			
			// Setters reuse the same keys, so obj.stageId = 5 in Lua reaches _s_set_stageId with
			// the instance at slot 1 and 5 at slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isFirstTutorial", _s_set_isFirstTutorial);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stageId", _s_set_stageId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stageType", _s_set_stageType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ownRoleId", _s_set_ownRoleId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "legionList", _s_set_legionList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monsterLifeTime", _s_set_monsterLifeTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monsterAllCount", _s_set_monsterAllCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "activityType", _s_set_activityType);
            
			// The null arguments add no extra index or new-index handlers, which leaves field
			// access to the getter and setter tables filled above.
			Utils.EndObjectRegister(typeof(Games.Wars.WarEnterPVEData), L, translator, null, null, 
			    null, null, null);

			// __CreateInstance runs when a script calls the class table. The 1 sizes the class
			// field table for the single UnderlyingSystemType entry, and the zeros mean there are
			// no static getters or setters.
			Utils.BeginClassRegister(typeof(Games.Wars.WarEnterPVEData), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Games.Wars.WarEnterPVEData));
			
            Utils.EndClassRegister(typeof(Games.Wars.WarEnterPVEData), L, translator);
        }

		/// <summary>
		/// The call on the class table passes that table as the first argument, so a stack top of
		/// exactly 1 means the script gave no arguments, as in Games.Wars.WarEnterPVEData(). A call
		/// such as WarEnterPVEData(1) has a top of 2, skips the branch and ends at the
		/// invalid-arguments error. Returning 1 tells Lua that the new object is the single result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if (LuaAPI.lua_gettop(L) == 1)
				{
					
					Games.Wars.WarEnterPVEData gen_ret = new Games.Wars.WarEnterPVEData();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch (System.Exception gen_e) {
				// luaL_error raises the Lua error and does not return normally; the return only
				// satisfies the C# signature. Concatenating the exception puts its type, message
				// and stack trace into the error text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Games.Wars.WarEnterPVEData constructor!");
		}
		
		
        /// <summary>
        /// Every getter fetches the instance from slot 1, pushes one field value and returns 1. If
        /// slot 1 holds another type the cast throws, and a null instance throws on field access;
        /// the catch turns either exception into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isFirstTutorial(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isFirstTutorial);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_stageId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.stageId);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_stageType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    // The enum is pushed through a translator method specific to StageType instead
                    // of a plain numeric push, so Lua receives whatever representation that method
                    // produces.
                    translator.PushGamesWarsStageType(L, gen_to_be_invoked.stageType);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ownRoleId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ownRoleId);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_legionList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    // The list is pushed through the translator as a C# object, not converted into
                    // a Lua table.
                    translator.Push(L, gen_to_be_invoked.legionList);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_monsterLifeTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    // The float is widened to a Lua number (a double); this widening is exact, so
                    // the value read equals the stored float.
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.monsterLifeTime);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_monsterAllCount(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.monsterAllCount);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_activityType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    
			        Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                    translator.PushGamesWarsActivityType(L, gen_to_be_invoked.activityType);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Every setter takes the instance from slot 1 and the new value from slot 2, and returns 0
        /// because an assignment yields no results. If conversion throws, the field is not
        /// assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isFirstTutorial(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a script
                // that assigns 0 stores true.
                gen_to_be_invoked.isFirstTutorial = LuaAPI.lua_toboolean(L, 2);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_stageId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stageId = LuaAPI.xlua_tointeger(L, 2);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_stageType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                Games.Wars.StageType gen_value;
                // The StageType is converted from slot 2 before the field is touched, so a failed
                // conversion leaves stageType unchanged.
                translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.stageType = gen_value;
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ownRoleId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ownRoleId = LuaAPI.xlua_tointeger(L, 2);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_legionList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the requested list type. The cast throws if the
                // result is some other type, and the catch reports that as a Lua error.
                gen_to_be_invoked.legionList = (System.Collections.Generic.List<Games.Wars.WarEnterPVELegionData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterPVELegionData>));
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_monsterLifeTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                // lua_tonumber returns a double and the cast keeps only float precision. Assigning
                // 0.1 stores the nearest float, so a later read through the getter returns
                // 0.10000000149011612 rather than 0.1.
                gen_to_be_invoked.monsterLifeTime = (float)LuaAPI.lua_tonumber(L, 2);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_monsterAllCount(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.monsterAllCount = LuaAPI.xlua_tointeger(L, 2);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_activityType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Games.Wars.WarEnterPVEData gen_to_be_invoked = (Games.Wars.WarEnterPVEData)translator.FastGetCSObj(L, 1);
                Games.Wars.ActivityType gen_value;
                // The ActivityType conversion works the same way as the StageType conversion in
                // the stageType setter.
                translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.activityType = gen_value;
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
