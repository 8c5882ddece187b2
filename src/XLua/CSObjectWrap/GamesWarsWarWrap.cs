/*
 * Exposes the static members of Games.Wars.War to Lua through xLua. __Register fills the class
 * table for one Lua state, pairing each Lua name with one of the callbacks below. Method callbacks
 * read their arguments from the Lua stack, pick an overload by argument count and type, and call
 * into War. Getter and setter callbacks move one static field value between C# and the stack. Each
 * callback returns the number of values it pushed, and turns a C# exception thrown inside its try
 * block into a Lua error carrying the exception text. No instance members are registered, so Lua
 * reaches War only through the class table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class GamesWarsWarWrap
    {
	    /// <summary>
	    /// Builds the Lua-side view of War. The object part is opened and closed empty, and the
	    /// class part receives six static methods, the type object, and a getter and a setter for
	    /// each of eight static fields.
	    /// </summary>
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All member counts are zero: War instances get no methods, getters or setters of
			// their own, and EndObjectRegister is given no extra handlers.
			Utils.BeginObjectRegister(typeof(Games.Wars.War), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(Games.Wars.War), L, translator, null, null, 
			    null, null, null);

		    // The three counts are 7 class fields (six static methods plus UnderlyingSystemType),
		    // 8 getters and 8 setters, matching the registrations that follow. Passing
		    // __CreateInstance lets Lua call the class table as a constructor.
		    Utils.BeginClassRegister(typeof(Games.Wars.War), L, __CreateInstance, 7, 8, 8);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "EnterPVE", _m_EnterPVE_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Enter", _m_Enter_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Exit", _m_Exit_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Restart", _m_Restart_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GM_Win", _m_GM_Win_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GM_Fail", _m_GM_Fail_xlua_st_);
			
			
			
			
			
			
			// Lets Lua scripts reach the System.Type of War through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Games.Wars.War));
			// Each static field gets a getter here and a setter below under the same name. Reading
			// or assigning War.version or the flags in Lua is routed through the _g_ and _s_
			// callbacks.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "version", _g_get_version);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "isDebugModel", _g_get_isDebugModel);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "currentRoom", _g_get_currentRoom);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "heroInvincible", _g_get_heroInvincible);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "soliderInvincible", _g_get_soliderInvincible);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "showAttackTip", _g_get_showAttackTip);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "towerInvincible", _g_get_towerInvincible);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "heroAttack9999", _g_get_heroAttack9999);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "version", _s_set_version);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "isDebugModel", _s_set_isDebugModel);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "currentRoom", _s_set_currentRoom);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "heroInvincible", _s_set_heroInvincible);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "soliderInvincible", _s_set_soliderInvincible);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "showAttackTip", _s_set_showAttackTip);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "towerInvincible", _s_set_towerInvincible);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "heroAttack9999", _s_set_heroAttack9999);
            
			// Closes the class registration opened by BeginClassRegister. Every RegisterFunc call
			// for the class has to sit between the two.
			Utils.EndClassRegister(typeof(Games.Wars.War), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
				// When Lua calls War() with no arguments, the class table is the only value on the
				// stack. Any other count falls through to the invalid-arguments error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					Games.Wars.War gen_ret = new Games.Wars.War();
					// Pushes the new object to Lua and reports one return value.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// A constructor exception or push exception becomes a Lua error carrying the full
				// exception text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to Games.Wars.War constructor!");
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnterPVE_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                {
                    // Slot 1 is handed to GetObject as is. No argument count or type is checked
                    // before EnterPVE runs, so a wrong argument only shows up through the
                    // conversion, the cast or EnterPVE itself.
                    Games.Wars.WarEnterPVEData _data = (Games.Wars.WarEnterPVEData)translator.GetObject(L, 1, typeof(Games.Wars.WarEnterPVEData));
                    
                    Games.Wars.War.EnterPVE( _data );
                    // Returns 0 because EnterPVE gives nothing back to Lua.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Enter_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Enter has three overloads, chosen by argument count and by testing each slot in the
            // order written. The first matching branch runs and returns.
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try {
                // The ladder form is tested before WarEnterData. A value assignable to both types
                // therefore goes to the ladder overload.
                if(gen_param_count == 1&& translator.Assignable<Games.Wars.WarEnterPVPLadderData>(L, 1)) 
                {
                    Games.Wars.WarEnterPVPLadderData _data = (Games.Wars.WarEnterPVPLadderData)translator.GetObject(L, 1, typeof(Games.Wars.WarEnterPVPLadderData));
                    
                    Games.Wars.War.Enter( _data );
                    return 0;
                }
                if(gen_param_count == 1&& translator.Assignable<Games.Wars.WarEnterData>(L, 1)) 
                {
                    Games.Wars.WarEnterData data = (Games.Wars.WarEnterData)translator.GetObject(L, 1, typeof(Games.Wars.WarEnterData));
                    
                    Games.Wars.War.Enter( data );
                    return 0;
                }
                // In the five-argument form, slot 1 must be a Lua number, read as the int gameId.
                // Slots 2 to 5 must be assignable to RoleInfo, WarEnterUnitData, WarEnterUnitData
                // and a List of WarEnterUnitData. For example, Enter(3, role, heroA, heroB, units)
                // calls Enter with gameId 3.
                if(gen_param_count == 5&& (LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 1))&& translator.Assignable<Games.Wars.RoleInfo>(L, 2)&& translator.Assignable<Games.Wars.WarEnterUnitData>(L, 3)&& translator.Assignable<Games.Wars.WarEnterUnitData>(L, 4)&& translator.Assignable<System.Collections.Generic.List<Games.Wars.WarEnterUnitData>>(L, 5)) 
                {
                    int gameId = LuaDLL.Lua.xlua_tointeger(L, 1);
                    Games.Wars.RoleInfo attacker = (Games.Wars.RoleInfo)translator.GetObject(L, 2, typeof(Games.Wars.RoleInfo));
                    Games.Wars.WarEnterUnitData attackHero = (Games.Wars.WarEnterUnitData)translator.GetObject(L, 3, typeof(Games.Wars.WarEnterUnitData));
                    Games.Wars.WarEnterUnitData defenderHero = (Games.Wars.WarEnterUnitData)translator.GetObject(L, 4, typeof(Games.Wars.WarEnterUnitData));
                    System.Collections.Generic.List<Games.Wars.WarEnterUnitData> list = (System.Collections.Generic.List<Games.Wars.WarEnterUnitData>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<Games.Wars.WarEnterUnitData>));
                    
                    Games.Wars.War.Enter( gameId, attacker, attackHero, defenderHero, list );
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example with two arguments or with a string in
            // slot 1 of the five-argument form.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Games.Wars.War.Enter!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Exit_xlua_st_(RealStatePtr L)
        {
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try {
                // A single argument must be a real Lua boolean. Exit(0) or Exit(nil) matches
                // neither branch and ends in the invalid-arguments error.
                if(gen_param_count == 1&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 1)) 
                {
                    bool isDestroyLoadingWindow = LuaDLL.Lua.lua_toboolean(L, 1);
                    
                    Games.Wars.War.Exit( isDestroyLoadingWindow );
                    return 0;
                }
                // With no arguments, the parameterless Exit overload runs.
                if(gen_param_count == 0) 
                {
                    
                    Games.Wars.War.Exit(  );
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Games.Wars.War.Exit!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Restart_xlua_st_(RealStatePtr L)
        {
            // Restart takes no arguments, and anything passed from Lua is ignored.
            try {
                
                {
                    
                    Games.Wars.War.Restart(  );
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GM_Win_xlua_st_(RealStatePtr L)
        {
            // Any arguments passed from Lua are ignored, and GM_Win is called directly.
            try {
                
                {
                    
                    Games.Wars.War.GM_Win(  );
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GM_Fail_xlua_st_(RealStatePtr L)
        {
            // Any arguments passed from Lua are ignored, and GM_Fail is called directly.
            try {
                
                {
                    
                    Games.Wars.War.GM_Fail(  );
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_version(RealStatePtr L)
        {
            try {
			    // Pushes the current static string and reports one result. A getter always leaves
			    // exactly one value unless it raises an error.
			    LuaDLL.Lua.lua_pushstring(L, Games.Wars.War.version);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isDebugModel(RealStatePtr L)
        {
            try {
			    // Lua receives a boolean value, so changing the Lua copy does not touch War until
			    // the matching setter runs.
			    LuaDLL.Lua.lua_pushboolean(L, Games.Wars.War.isDebugModel);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_currentRoom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Unlike the primitive fields, currentRoom is pushed through the translator, which
                // handles object values.
                translator.Push(L, Games.Wars.War.currentRoom);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroInvincible(RealStatePtr L)
        {
            try {
			    // Same one-value boolean push as isDebugModel, reading the current heroInvincible
			    // flag.
			    LuaDLL.Lua.lua_pushboolean(L, Games.Wars.War.heroInvincible);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_soliderInvincible(RealStatePtr L)
        {
            try {
			    LuaDLL.Lua.lua_pushboolean(L, Games.Wars.War.soliderInvincible);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_showAttackTip(RealStatePtr L)
        {
            try {
			    LuaDLL.Lua.lua_pushboolean(L, Games.Wars.War.showAttackTip);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_towerInvincible(RealStatePtr L)
        {
            try {
			    LuaDLL.Lua.lua_pushboolean(L, Games.Wars.War.towerInvincible);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_heroAttack9999(RealStatePtr L)
        {
            try {
			    // Reads heroAttack9999 at call time, so Lua always sees the flag's present value.
			    LuaDLL.Lua.lua_pushboolean(L, Games.Wars.War.heroAttack9999);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_version(RealStatePtr L)
        {
		    try {
                
			    // A setter reads the new value from slot 1 and pushes nothing, hence the 0 return.
			    Games.Wars.War.version = LuaDLL.Lua.lua_tostring(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isDebugModel(RealStatePtr L)
        {
		    try {
                
			    // lua_toboolean follows Lua truthiness: nil and false give false, and every other
			    // value gives true, including 0. So assigning 0 from Lua turns the flag on.
			    Games.Wars.War.isDebugModel = LuaDLL.Lua.lua_toboolean(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_currentRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                // GetObject converts slot 1, and the cast to WarRoom throws if the result is some
                // other type. The catch then turns that throw into a Lua error.
                Games.Wars.War.currentRoom = (Games.Wars.WarRoom)translator.GetObject(L, 1, typeof(Games.Wars.WarRoom));
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroInvincible(RealStatePtr L)
        {
		    try {
                
			    // The same truthiness rule as isDebugModel applies to this and the other
			    // invincibility, tip and attack flags.
			    Games.Wars.War.heroInvincible = LuaDLL.Lua.lua_toboolean(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_soliderInvincible(RealStatePtr L)
        {
		    try {
                
			    Games.Wars.War.soliderInvincible = LuaDLL.Lua.lua_toboolean(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_showAttackTip(RealStatePtr L)
        {
		    try {
                
			    Games.Wars.War.showAttackTip = LuaDLL.Lua.lua_toboolean(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_towerInvincible(RealStatePtr L)
        {
		    try {
                
			    Games.Wars.War.towerInvincible = LuaDLL.Lua.lua_toboolean(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_heroAttack9999(RealStatePtr L)
        {
		    try {
                
			    // As with the other flags, any non-nil, non-false Lua value sets heroAttack9999 to
			    // true.
			    Games.Wars.War.heroAttack9999 = LuaDLL.Lua.lua_toboolean(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
