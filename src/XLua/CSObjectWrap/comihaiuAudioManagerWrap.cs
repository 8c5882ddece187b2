/*
 * Exposes the AudioManager type to Lua scripts through xLua. __Register builds the Lua-side tables
 * for the type: eleven instance methods, four readable fields, three writable fields, a
 * constructor and an UnderlyingSystemType class field. Each callback looks up the ObjectTranslator
 * for the calling Lua state and reads the target AudioManager from stack slot 1. It reads any
 * arguments from slot 2 onward, calls the matching C# member, and pushes results back for Lua. Any
 * C# exception is raised in Lua as an error carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using System.Collections.Generic;
using XLua;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Static bridge class between Lua and AudioManager; it holds no state, and every callback
    /// fetches its translator and target object from the Lua state it is given.
    /// </summary>
    public class comihaiuAudioManagerWrap 
    {
        /// <summary>
        /// Builds the instance metatable and the class table for AudioManager in the given Lua
        /// state; Lua code can reach the callbacks below only after this has run for that state.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Each Lua state has its own translator, so every callback repeats this lookup instead
            // of caching one.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The last three numbers (11, 4, 3) match the method, getter and setter registrations
			// that follow; keep them in step when a member is added or removed.
			Utils.BeginObjectRegister(typeof(com.daldaro.AudioManager), L, translator, 0, 11, 4, 3);
			
			
			// Method names are registered exactly as spelled here, so Lua must call them as, for
			// example, mgr:SoundKey2EventPath(key).
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SoundKey2EventPath", _m_SoundKey2EventPath);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateSoundInstance", _m_CreateSoundInstance);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayMusic", _m_PlayMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopMusic", _m_StopMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlaySoundWarSFX", _m_PlaySoundWarSFX);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayWarSFX", _m_PlayWarSFX);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlaySoundUISFX", _m_PlaySoundUISFX);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayUISFX", _m_PlayUISFX);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UIButtonClick", _m_UIButtonClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UIWindowOpen", _m_UIWindowOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UIWindowClose", _m_UIWindowClose);
			
			// The setting field is registered only as a getter, so Lua can read it but has no
			// setter to assign it through.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "setting", _g_get_setting);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentMusic", _g_get_currentMusic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentMusicEventInstance", _g_get_currentMusicEventInstance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "eventList", _g_get_eventList);
            
			
			// Only these three fields can be written from Lua, each through a setter callback
			// further down.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentMusic", _s_set_currentMusic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentMusicEventInstance", _s_set_currentMusicEventInstance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "eventList", _s_set_eventList);
            
			Utils.EndObjectRegister(typeof(com.daldaro.AudioManager), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the constructor Lua reaches by calling the class, and the
            // count of 1 matches the single class field registered next.
            Utils.BeginClassRegister(typeof(com.daldaro.AudioManager), L, __CreateInstance, 1, 0, 0);
			// Lets Lua read the C# Type object of AudioManager from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(com.daldaro.AudioManager));
			
			
            
			Utils.EndClassRegister(typeof(com.daldaro.AudioManager), L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls the AudioManager class to construct an instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The class being called occupies the only stack slot, so this branch accepts only
                // a call with no arguments; any extra argument falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    com.daldaro.AudioManager gen_ret = new com.daldaro.AudioManager();
                    translator.Push(L, gen_ret);
                    // Returning 1 tells Lua that one value, the new instance, was pushed.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Converts any C# exception into a Lua error whose message includes the exception
                // text, so it does not unwind through the native Lua code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count did not match the single supported constructor
            // form.
            return LuaAPI.luaL_error(L, "invalid arguments to com.daldaro.AudioManager constructor!");
            
        }
        
        
        /// <summary>
        /// Maps a sound key to an event path string by calling SoundKey2EventPath and returns that
        /// string to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SoundKey2EventPath(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With a colon call such as mgr:SoundKey2EventPath(k), Lua places the object in slot
            // 1, so real arguments start at slot 2.
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                // If Lua passes a number here, Lua's own conversion turns it into its string form,
                // so 12 arrives as "12".
                string _soundKey = LuaAPI.lua_tostring(L, 2);
                
                    string gen_ret = gen_to_be_invoked.SoundKey2EventPath( _soundKey );
                    // Pushes the result as a plain Lua string rather than as a wrapped C# object.
                    LuaAPI.lua_pushstring(L, gen_ret);
                        
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Creates an FMOD event instance for a sound key and returns it to Lua as a
        /// translator-wrapped value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSoundInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                string _soundKey = LuaAPI.lua_tostring(L, 2);
                
                    FMOD.Studio.EventInstance gen_ret = gen_to_be_invoked.CreateSoundInstance( _soundKey );
                    translator.Push(L, gen_ret);
                        
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Starts music for the AudioMusicType read from slot 2 and returns the FMOD event instance
        /// that PlayMusic produces.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                // The enum argument is read through the translator rather than a raw Lua API call,
                // since the raw API has no enum conversion.
                com.daldaro.AudioMusicType _musyType;translator.Get(L, 2, out _musyType);
                
                    FMOD.Studio.EventInstance gen_ret = gen_to_be_invoked.PlayMusic( _musyType );
                    translator.Push(L, gen_ret);
                        
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments beyond the target object; any extra values Lua passes are never read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                gen_to_be_invoked.StopMusic(  );
                
                
                
                // Returning 0 means the Lua caller receives no values.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads a sound key from slot 2 and a world position from slot 3, then returns the FMOD
        /// event instance from PlaySoundWarSFX.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlaySoundWarSFX(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                string _soundKey = LuaAPI.lua_tostring(L, 2);
                // The Vector3 comes from slot 3, so Lua calls this as mgr:PlaySoundWarSFX(key,
                // pos), with the key first.
                UnityEngine.Vector3 _worldPos;translator.Get(L, 3, out _worldPos);
                
                    FMOD.Studio.EventInstance gen_ret = gen_to_be_invoked.PlaySoundWarSFX( _soundKey, _worldPos );
                    translator.Push(L, gen_ret);
                        
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same stack layout as PlaySoundWarSFX (key in slot 2, Vector3 in slot 3) but
        /// calls PlayWarSFX instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayWarSFX(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                string _soundKey = LuaAPI.lua_tostring(L, 2);
                UnityEngine.Vector3 _worldPos;translator.Get(L, 3, out _worldPos);
                
                    FMOD.Studio.EventInstance gen_ret = gen_to_be_invoked.PlayWarSFX( _soundKey, _worldPos );
                    translator.Push(L, gen_ret);
                        
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Plays a UI sound for the key in slot 2 through PlaySoundUISFX; unlike the war variants
        /// it takes no position.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlaySoundUISFX(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                string _soundKey = LuaAPI.lua_tostring(L, 2);
                
                    FMOD.Studio.EventInstance gen_ret = gen_to_be_invoked.PlaySoundUISFX( _soundKey );
                    translator.Push(L, gen_ret);
                        
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same one-string layout as PlaySoundUISFX but forwards to PlayUISFX and returns
        /// its event instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayUISFX(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                string _soundKey = LuaAPI.lua_tostring(L, 2);
                
                    FMOD.Studio.EventInstance gen_ret = gen_to_be_invoked.PlayUISFX( _soundKey );
                    translator.Push(L, gen_ret);
                        
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards a boolean flag from Lua to UIButtonClick and returns nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UIButtonClick(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Lua truthiness applies: only nil and false become false, so passing 0 or ""
                // gives true, and omitting the argument gives false.
                bool _menu = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.UIButtonClick( _menu );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads an AudioWindowype enum from slot 2 and passes it to UIWindowOpen.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UIWindowOpen(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                com.daldaro.AudioWindowype _activeType;translator.Get(L, 2, out _activeType);
                
                gen_to_be_invoked.UIWindowOpen( _activeType );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Mirrors UIWindowOpen: the same enum argument in slot 2 goes to UIWindowClose.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UIWindowClose(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
            try {
            
                com.daldaro.AudioWindowype _activeType;translator.Get(L, 2, out _activeType);
                
                gen_to_be_invoked.UIWindowClose( _activeType );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        /// <summary>
        /// Getter callbacks run when Lua reads a field; the object comes from slot 1 and the field
        /// value is pushed as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_setting(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.setting);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns one value, the field just pushed, to the Lua read expression.
            return 1;
        }
        
        /// <summary>
        /// Reads currentMusic for Lua; unlike the other getters it goes through a helper typed for
        /// AudioMusicType.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
                // The typed PushAudioMusicType helper hands the enum value to the translator.
                translator.PushAudioMusicType(L, gen_to_be_invoked.currentMusic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the stored FMOD event instance of the current music and pushes it to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentMusicEventInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.currentMusicEventInstance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the eventList field, a List of FMOD event instances, to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_eventList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.eventList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter callbacks run when Lua assigns a field: slot 1 holds the object and slot 2 the
        /// new value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
                // The enum is converted through the translator before it is assigned to
                // currentMusic.
                com.daldaro.AudioMusicType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.currentMusic = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment yields no Lua values, so the setter reports 0 results.
            return 0;
        }
        
        /// <summary>
        /// Replaces the stored music event instance with the value converted from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentMusicEventInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
                FMOD.Studio.EventInstance gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.currentMusicEventInstance = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the eventList field with the value from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_eventList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                com.daldaro.AudioManager gen_to_be_invoked = (com.daldaro.AudioManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the requested List type, and the cast gives it the
                // field's static type before assignment.
                gen_to_be_invoked.eventList = (System.Collections.Generic.List<FMOD.Studio.EventInstance>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FMOD.Studio.EventInstance>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
