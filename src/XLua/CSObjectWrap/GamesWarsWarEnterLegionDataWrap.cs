/*
 * Exposes Games.Wars.WarEnterLegionData to Lua scripts through xLua. __Register builds an instance
 * metatable with five callable methods and nine fields that can be read and written by name, plus
 * a class table whose call creates a new instance. Each callback gets the Lua state and finds the
 * ObjectTranslator bound to it. It takes the C# object from stack slot 1 and any argument from
 * slot 2, then pushes results and returns how many it pushed. C# exceptions thrown inside the try
 * blocks are caught and raised into Lua as errors carrying the exception text.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and no fields, so no state is kept between calls. Every callback
    /// looks up the translator again from the state pointer it receives.
    /// </summary>
    public class GamesWarsWarEnterLegionDataWrap
    {
        /// <summary>
        /// Must run for a Lua state before scripts use the type there. The method, getter and
        /// setter tables it fills are what make the names below resolve on an instance.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Games.Wars.WarEnterLegionData);
			// After the translator come 0 metamethods, 5 methods, 9 getters and 9 setters. These
			// numbers match the RegisterFunc calls that follow and should be changed together with
			// them when an entry is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 9, 9, -1);
			
			// These go in the method table, so Lua calls them with colon syntax. For example,
			// data:GetUnit(0) places the object in slot 1 and the 0 in slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUnit", _m_GetUnit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetProcessState", _m_SetProcessState);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetProcessState", _m_GetProcessState);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLoadProgress", _m_SetLoadProgress);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLoadProgress", _m_GetLoadProgress);
			
			
			// Each getter is keyed by the field name as Lua writes it, so reading data.legionId
			// runs _g_get_legionId. The same nine names are registered again as setters below.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "roleInfo", _g_get_roleInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "legionType", _g_get_legionType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "neutralBuildChangeType", _g_get_neutralBuildChangeType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "legionId", _g_get_legionId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isRobot", _g_get_isRobot);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "robotId", _g_get_robotId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hero", _g_get_hero);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "towerList", _g_get_towerList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "regionId", _g_get_regionId);
            
			// Assigning in Lua, as in data.legionId = 3, runs the matching setter with the object
			// in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "roleInfo", _s_set_roleInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "legionType", _s_set_legionType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "neutralBuildChangeType", _s_set_neutralBuildChangeType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "legionId", _s_set_legionId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isRobot", _s_set_isRobot);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "robotId", _s_set_robotId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hero", _s_set_hero);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "towerList", _s_set_towerList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "regionId", _s_set_regionId);
            
			
			// The five nulls pass no custom indexer, new-indexer, base type or array accessors to
			// the instance metatable.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor called when the class table is called. The
		    // 1 leaves room for the single class field registered next, and the two zeros mean no
		    // static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			// Lets Lua read the System.Type itself through the class table's UnderlyingSystemType
			// entry.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute lets ahead-of-time builds marshal this static method as a Lua C function.
        /// Every callback in this class carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Calling the class table leaves that table in slot 1, so a top of 1 means the
                // script passed no arguments. Games.Wars.WarEnterLegionData() builds an object,
                // while Games.Wars.WarEnterLegionData(5) has a top of 2 and falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Games.Wars.WarEnterLegionData gen_ret = new Games.Wars.WarEnterLegionData();
                    // The new object is pushed for Lua to hold, and returning 1 tells Lua that one
                    // result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error instead of returning normally. The return
                // statement only satisfies the C# signature, a pattern repeated in every catch
                // below.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any argument count other than none.
            return LuaAPI.luaL_error(L, "invalid arguments to Games.Wars.WarEnterLegionData constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetUnit(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
            
            {
                // Slot 1 holds the receiver that colon-call syntax places there.
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
            
            
                try {
                    
                    {
                        // The conversion follows Lua's lua_tointeger, so a value that is not a
                        // number reads as 0; data:GetUnit("x") therefore asks for unit 0.
                        int index = LuaAPI.xlua_tointeger(L, 2);
                        
                            // Whatever GetUnit returns is pushed as the single result, and a null
                            // reaches Lua as nil. How an out-of-range index behaves is decided by
                            // GetUnit alone, and any exception it throws becomes a Lua error
                            // through the catch.
                            Games.Wars.WarEnterUnitData gen_ret = gen_to_be_invoked.GetUnit( index );
                            translator.Push(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetProcessState(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
            
            {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
            
            
                try {
                    
                    {
                        // The enum argument is read through the translator rather than as a raw
                        // integer. Get fills an out parameter, which is why a local is declared
                        // first.
                        Games.Wars.WarProcessState state;translator.Get(L, 2, out state);
                        
                        gen_to_be_invoked.SetProcessState( state );
                        
                        
                        
                        // Returning 0 means the call yields no values to Lua.
                        return 0;
                    }
                    
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetProcessState(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
            
            {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
            
            
                try {
                    
                    {
                        
                            // The enum result is read here and handed to the translator in the
                            // next step rather than pushed as a plain number.
                            Games.Wars.WarProcessState gen_ret = gen_to_be_invoked.GetProcessState(  );
                            translator.Push(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            
            
        }
        
        /// <summary>
        /// Setter-style method that takes an int progress value from slot 2 and returns nothing to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLoadProgress(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
            
            {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
            
            
                try {
                    
                    {
                        // Uses the same integer conversion as GetUnit, so a non-numeric progress
                        // argument passes 0.
                        int progress = LuaAPI.xlua_tointeger(L, 2);
                        
                        gen_to_be_invoked.SetLoadProgress( progress );
                        
                        
                        
                        return 0;
                    }
                    
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLoadProgress(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
            
            {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
            
            
                try {
                    
                    {
                        
                            // The int result is pushed directly as a Lua integer, without going
                            // through the translator.
                            int gen_ret = gen_to_be_invoked.GetLoadProgress(  );
                            LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                } catch(System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
            
            
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_roleInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    // In the field accessors the receiver lookup sits inside the try block, so a
                    // failure there is also reported as a Lua error.
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // The roleInfo value is pushed through the translator, and a null field
                    // arrives in Lua as nil.
                    translator.Push(L, gen_to_be_invoked.roleInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result, the field value, is left on the stack.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_legionType(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // The enum value is pushed through the translator, matching how
                    // _s_set_legionType reads it back.
                    translator.Push(L, gen_to_be_invoked.legionType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_neutralBuildChangeType(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // The field holds a LegionBuildChangType value, as the setter shows, and is
                    // pushed the same way as legionType.
                    translator.Push(L, gen_to_be_invoked.neutralBuildChangeType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_legionId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // The int field is pushed as a Lua integer.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.legionId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isRobot(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // The field is pushed as a Lua boolean, true or false.
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isRobot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_robotId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // Pushed as a Lua integer, like legionId.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.robotId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hero(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // The hero value, a WarEnterUnitData according to the setter, is pushed
                    // through the translator.
                    translator.Push(L, gen_to_be_invoked.hero);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_towerList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // The list is pushed as a single value through the translator.
                    translator.Push(L, gen_to_be_invoked.towerList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_regionId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                    // Pushed as a Lua integer, like legionId and robotId.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.regionId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_roleInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward RoleInfo, and the explicit cast throws if the
                // result has another type. The catch then reports a Lua error and the field keeps
                // its previous value because the assignment never ran.
                gen_to_be_invoked.roleInfo = (Games.Wars.RoleInfo)translator.GetObject(L, 2, typeof(Games.Wars.RoleInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_legionType(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // Reads the new value back into LegionType through the translator, the same path
                // the getter uses to push it.
                Games.Wars.LegionType gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.legionType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_neutralBuildChangeType(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // Same translator path as legionType, but for the LegionBuildChangType enum.
                Games.Wars.LegionBuildChangType gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.neutralBuildChangeType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_legionId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // A non-numeric value stores 0, following the same conversion noted in GetUnit.
                gen_to_be_invoked.legionId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isRobot(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // lua_toboolean treats only nil and false as false. So isRobot = 0 and isRobot =
                // "" both store true.
                gen_to_be_invoked.isRobot = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_robotId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // Same integer conversion as legionId, so robotId = "a" stores 0.
                gen_to_be_invoked.robotId = LuaAPI.xlua_tointeger(L, 2);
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
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // The value is converted and cast to WarEnterUnitData as with roleInfo, and a
                // mismatched type leaves hero unchanged.
                gen_to_be_invoked.hero = (Games.Wars.WarEnterUnitData)translator.GetObject(L, 2, typeof(Games.Wars.WarEnterUnitData));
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
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // Only a value the translator can turn into a List of WarEnterUnitData passes the
                // cast. Anything else raises a Lua error and leaves towerList as it was.
                gen_to_be_invoked.towerList = (System.Collections.Generic.List<Games.Wars.WarEnterUnitData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterUnitData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_regionId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterLegionData gen_to_be_invoked = (Games.Wars.WarEnterLegionData)translator.FastGetCSObj(L, 1);
                // A non-numeric value stores 0, the same as the other integer setters.
                gen_to_be_invoked.regionId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
