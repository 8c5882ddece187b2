/*
 * Exposes the AudioSetting type to Lua scripts through XLua. __Register fills the per-object
 * metatable with four getter and four setter callbacks (enableMusic, enableSFX, volumeMusic,
 * volumeSFX), then fills the class table with a constructor and a static Instance getter. Each
 * callback finds the ObjectTranslator for the Lua state, reads its arguments from the Lua stack,
 * and either pushes results or writes the field. Any C# exception inside a callback is turned into
 * a Lua error rather than crossing back into native code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class comihaiuAudioSettingWrap 
    {
		/// <summary>
		/// Delegates are created lazily on the first registration and kept in static fields, so
		/// later registrations reuse them and the callbacks handed to native Lua stay referenced
		/// and are not garbage collected.
		/// </summary>
		private static LuaDLL.lua_CSFunction getEnableMusicFunc;
		private static LuaDLL.lua_CSFunction getEnableSFXFunc;
		private static LuaDLL.lua_CSFunction getVolumeMusicFunc;
		private static LuaDLL.lua_CSFunction getVolumeSFXFunc;
		private static LuaDLL.lua_CSFunction setEnableMusicFunc;
		private static LuaDLL.lua_CSFunction setEnableSFXFunc;
		private static LuaDLL.lua_CSFunction setVolumeMusicFunc;
		private static LuaDLL.lua_CSFunction setVolumeSFXFunc;
		/// <summary>
		/// Backs the constructor registered on the class table.
		/// </summary>
		private static LuaDLL.lua_CSFunction createInstanceFunc;
		/// <summary>
		/// Backs the class-level Instance getter.
		/// </summary>
		private static LuaDLL.lua_CSFunction getInstanceFunc;
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The two 4s size the object metatable for the four getters and four setters
			// registered below; these calls must fall between this Begin and the matching
			// EndObjectRegister.
			Utils.BeginObjectRegister(typeof(com.daldaro.AudioSetting), L, translator, 0, 0, 4, 4, -1);
			// Getters and setters share field names but go into separate tables (GETTER_IDX and
			// SETTER_IDX), so reading and assigning the same name in Lua hit different callbacks.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableMusic", getEnableMusicFunc ?? (getEnableMusicFunc = new LuaDLL.lua_CSFunction(_g_get_enableMusic)));
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableSFX", getEnableSFXFunc ?? (getEnableSFXFunc = new LuaDLL.lua_CSFunction(_g_get_enableSFX)));
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "volumeMusic", getVolumeMusicFunc ?? (getVolumeMusicFunc = new LuaDLL.lua_CSFunction(_g_get_volumeMusic)));
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "volumeSFX", getVolumeSFXFunc ?? (getVolumeSFXFunc = new LuaDLL.lua_CSFunction(_g_get_volumeSFX)));
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableMusic", setEnableMusicFunc ?? (setEnableMusicFunc = new LuaDLL.lua_CSFunction(_s_set_enableMusic)));
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableSFX", setEnableSFXFunc ?? (setEnableSFXFunc = new LuaDLL.lua_CSFunction(_s_set_enableSFX)));
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "volumeMusic", setVolumeMusicFunc ?? (setVolumeMusicFunc = new LuaDLL.lua_CSFunction(_s_set_volumeMusic)));
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "volumeSFX", setVolumeSFXFunc ?? (setVolumeSFXFunc = new LuaDLL.lua_CSFunction(_s_set_volumeSFX)));
            
			// The nulls mean no custom index or newindex fallbacks are supplied beyond the
			// registered fields.
			Utils.EndObjectRegister(typeof(com.daldaro.AudioSetting), L, translator, null, null,
			    null, null, null);

			// Calling the class table from Lua runs __CreateInstance; the counts size the class
			// table for UnderlyingSystemType and Instance.
			Utils.BeginClassRegister(typeof(com.daldaro.AudioSetting), L, createInstanceFunc ?? (createInstanceFunc = new LuaDLL.lua_CSFunction(__CreateInstance)), 1, 1, 0);
			// Lets Lua code get the System.Type of the wrapped class from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(com.daldaro.AudioSetting));
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", getInstanceFunc ?? (getInstanceFunc = new LuaDLL.lua_CSFunction(_g_get_Instance)));
            
			Utils.EndClassRegister(typeof(com.daldaro.AudioSetting), L, translator);
        }
        
		/// <summary>
		/// The attribute lets ahead-of-time compiled builds expose this static method as a native
		/// callback.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// When Lua calls the class table, that table itself sits at stack index 1, so a
				// top of 1 means the constructor got no arguments; any other count falls through
				// to the argument error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					com.daldaro.AudioSetting gen_ret = new com.daldaro.AudioSetting();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error and does not return normally; the int return only
				// satisfies the callback signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached only when the argument count is not 1.
            return LuaAPI.luaL_error(L, "invalid arguments to com.daldaro.AudioSetting constructor!");
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    // Pushes whatever the static Instance property holds when this runs.
			    translator.Push(L, com.daldaro.AudioSetting.Instance);
			    
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Tells Lua that one value was pushed.
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_enableMusic(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Stack index 1 is the object the field was read from; if it is not an
                // AudioSetting, the cast throws and the catch reports it as a Lua error.
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                // Pushes the C# bool as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableMusic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_enableSFX(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableSFX);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_volumeMusic(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                // The field value is pushed as a Lua number.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.volumeMusic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_volumeSFX(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.volumeSFX);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_enableMusic(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                // Index 2 holds the assigned value; by Lua truthiness, nil and false become false
                // and every other value becomes true, so a wrong-typed value never raises an error
                // here.
                gen_to_be_invoked.enableMusic = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_enableSFX(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableSFX = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_volumeMusic(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields 0 for values not convertible to a number, so assigning a
                // non-numeric value silently sets the volume to 0; the double is narrowed to
                // float.
                gen_to_be_invoked.volumeMusic = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_volumeSFX(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioSetting gen_to_be_invoked = (com.daldaro.AudioSetting)translator.FastGetCSObj(L, 1);
                // Same conversion as volumeMusic: for example, assigning the string "0.5" stores
                // 0.5f, and assigning nil stores 0.
                gen_to_be_invoked.volumeSFX = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
