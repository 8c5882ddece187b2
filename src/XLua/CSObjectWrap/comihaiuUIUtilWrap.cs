/*
 * Exposes the static helpers of the UIUtil class to Lua scripts through xLua. __Register runs once
 * per Lua state. It registers no instance members, then builds the class table with a constructor
 * and one entry per helper, creating each callback delegate only the first time and reusing it
 * afterwards. Each callback reads its arguments from the Lua stack, converts them to C# values
 * through the state's ObjectTranslator or the raw LuaAPI readers, calls the UIUtil method, pushes
 * any result and returns how many values it pushed. Where UIUtil has overloads, the callback picks
 * one by argument count and Lua types, and any exception is turned into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    /// <summary>
    /// Lua binding for com.daldaro.UIUtil. It registers a constructor and 14 static functions and
    /// converts arguments between the Lua stack and C# on each call.
    /// </summary>
    public class comihaiuUIUtilWrap
    {
		
		/// <summary>
		/// Delegates handed to native Lua are kept in static fields so each is built once and stays
		/// referenced while the type is loaded. This keeps the garbage collector from reclaiming a
		/// callback that a Lua state can still call. All fields start null and are filled lazily by
		/// __Register.
		/// </summary>
		static XLua.LuaDLL.lua_CSFunction createInstanceFunc;
		static XLua.LuaDLL.lua_CSFunction achorSelfFunc;
		static XLua.LuaDLL.lua_CSFunction setPositionFunc;
		static XLua.LuaDLL.lua_CSFunction screenPointToLocalPointInRectangleFunc;
		static XLua.LuaDLL.lua_CSFunction worldToScreenPointFunc;
		static XLua.LuaDLL.lua_CSFunction getCanvasSizeDeltaFunc;
		static XLua.LuaDLL.lua_CSFunction setImageGrayFunc;
		static XLua.LuaDLL.lua_CSFunction addButtonScaleEffectFunc;
		static XLua.LuaDLL.lua_CSFunction removeButtonScaleEffectFunc;
		static XLua.LuaDLL.lua_CSFunction playMusicFunc;
		static XLua.LuaDLL.lua_CSFunction stopMusicFunc;
		static XLua.LuaDLL.lua_CSFunction playUIEffectFunc;
		static XLua.LuaDLL.lua_CSFunction detectCharFunc;
		static XLua.LuaDLL.lua_CSFunction uiAudioFunc;
		static XLua.LuaDLL.lua_CSFunction setLayerFunc;
        
        /// <summary>
        /// Must run against a live Lua state before Lua code can reach UIUtil. The object half
        /// passes zero counts and null tables because no instance methods, fields or events are
        /// exposed. Everything lives on the class table, and the RegisterFunc calls must sit
        /// between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator belongs to this Lua state. Each callback looks it up again rather
			// than storing it, since one wrapper serves every state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(com.daldaro.UIUtil), L, translator, 0, 0, 0, 0, -1);
			
			
            Utils.EndObjectRegister(typeof(com.daldaro.UIUtil), L, translator, null, null, null, null, null);
			// The null checks make a later __Register, for example for another Lua state, reuse
			// the delegates built the first time instead of allocating new ones.
			if (createInstanceFunc == null)
			{
				createInstanceFunc = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
			}
			// Entries registered under CLS_IDX become the static functions Lua calls as
			// UIUtil.Name(...). The strings given here are the exact Lua-visible names, so
			// renaming one breaks scripts that use it.
			Utils.BeginClassRegister(typeof(com.daldaro.UIUtil), L, createInstanceFunc, 15, 0, 0);
			{
				if (achorSelfFunc == null)
				{
					achorSelfFunc = new XLua.LuaDLL.lua_CSFunction(_m_AchorSelf_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "AchorSelf", achorSelfFunc);
				if (setPositionFunc == null)
				{
					setPositionFunc = new XLua.LuaDLL.lua_CSFunction(_m_SetPosition_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "SetPosition", setPositionFunc);
				if (screenPointToLocalPointInRectangleFunc == null)
				{
					screenPointToLocalPointInRectangleFunc = new XLua.LuaDLL.lua_CSFunction(_m_ScreenPointToLocalPointInRectangle_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "ScreenPointToLocalPointInRectangle", screenPointToLocalPointInRectangleFunc);
				if (worldToScreenPointFunc == null)
				{
					worldToScreenPointFunc = new XLua.LuaDLL.lua_CSFunction(_m_WorldToScreenPoint_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "WorldToScreenPoint", worldToScreenPointFunc);
				if (getCanvasSizeDeltaFunc == null)
				{
					getCanvasSizeDeltaFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetCanvasSizeDelta_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCanvasSizeDelta", getCanvasSizeDeltaFunc);
				if (setImageGrayFunc == null)
				{
					setImageGrayFunc = new XLua.LuaDLL.lua_CSFunction(_m_SetImageGray_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "SetImageGray", setImageGrayFunc);
				if (addButtonScaleEffectFunc == null)
				{
					addButtonScaleEffectFunc = new XLua.LuaDLL.lua_CSFunction(_m_AddButtonScaleEffect_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "AddButtonScaleEffect", addButtonScaleEffectFunc);
				if (removeButtonScaleEffectFunc == null)
				{
					removeButtonScaleEffectFunc = new XLua.LuaDLL.lua_CSFunction(_m_RemoveButtonScaleEffect_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "RemoveButtonScaleEffect", removeButtonScaleEffectFunc);
				if (playMusicFunc == null)
				{
					playMusicFunc = new XLua.LuaDLL.lua_CSFunction(_m_PlayMusic_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "PlayMusic", playMusicFunc);
				if (stopMusicFunc == null)
				{
					stopMusicFunc = new XLua.LuaDLL.lua_CSFunction(_m_StopMusic_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "StopMusic", stopMusicFunc);
				if (playUIEffectFunc == null)
				{
					playUIEffectFunc = new XLua.LuaDLL.lua_CSFunction(_m_PlayUIEffect_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "PlayUIEffect", playUIEffectFunc);
				if (detectCharFunc == null)
				{
					detectCharFunc = new XLua.LuaDLL.lua_CSFunction(_m_DetectChar_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "DetectChar", detectCharFunc);
				if (uiAudioFunc == null)
				{
					uiAudioFunc = new XLua.LuaDLL.lua_CSFunction(_m_UIAudio_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "UIAudio", uiAudioFunc);
				if (setLayerFunc == null)
				{
					setLayerFunc = new XLua.LuaDLL.lua_CSFunction(_m_SetLayer_xlua_st_);
				}
				Utils.RegisterFunc(L, Utils.CLS_IDX, "SetLayer", setLayerFunc);
				
			}
			// Gives Lua the System.Type of UIUtil under UnderlyingSystemType on the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(com.daldaro.UIUtil));
            // Closes the registration opened by BeginClassRegister.
            Utils.EndClassRegister(typeof(com.daldaro.UIUtil), L, translator);
        }
        
        
		
		/// <summary>
		/// The attribute marks the method as a callback that native code may invoke through a
		/// function pointer, which ahead-of-time platforms such as IL2CPP need for static methods.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Only a call with exactly one value on the stack constructs an object. With more,
                // the try block is left without returning and the invalid-arguments error below is
                // raised.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    com.daldaro.UIUtil __cl_gen_ret = new com.daldaro.UIUtil();
                    // Pushes the new object. The return value 1 tells Lua how many results are on
                    // the stack.
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Any exception from the constructor or the push becomes a Lua error whose message
                // includes the exception text, so it surfaces in the Lua caller rather than
                // escaping into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when the argument-count check fails.
            return LuaAPI.luaL_error(L, "invalid arguments to com.daldaro.UIUtil constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AchorSelf_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Arguments are not checked before conversion here. A wrong value in slot 1 shows
                // up only as an exception from the cast or from AchorSelf, which the catch reports
                // as a Lua error.
                UnityEngine.RectTransform __cl_gen_arg0 = (UnityEngine.RectTransform)translator.GetObject(L, 1, typeof(UnityEngine.RectTransform));
                
                com.daldaro.UIUtil.AchorSelf( __cl_gen_arg0 );
                
                
                
                // Returning 0 means nothing is pushed, so the Lua call yields no values.
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetPosition_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The count is read once before the try so every overload test below can compare
			// against it.
			int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Overloads are tried from the longest argument list down, and each test checks
                // the exact count and the type of every slot. For example, SetPosition(canvas,
                // pos, rect, 2) fails this five-argument test on count and then matches the
                // four-argument branch.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.Canvas>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)&& translator.Assignable<UnityEngine.RectTransform>(L, 3)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4))&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5))) 
                {
                    UnityEngine.Canvas __cl_gen_arg0 = (UnityEngine.Canvas)translator.GetObject(L, 1, typeof(UnityEngine.Canvas));
                    // Vector3 is a struct, so it is read through an out parameter instead of
                    // GetObject and a cast.
                    UnityEngine.Vector3 __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    UnityEngine.RectTransform __cl_gen_arg2 = (UnityEngine.RectTransform)translator.GetObject(L, 3, typeof(UnityEngine.RectTransform));
                    // lua_tonumber yields a double, and the cast to float narrows it, so values
                    // beyond float precision are rounded before they reach SetPosition.
                    float __cl_gen_arg3 = (float)LuaAPI.lua_tonumber(L, 4);
                    float __cl_gen_arg4 = (float)LuaAPI.lua_tonumber(L, 5);
                    
                    com.daldaro.UIUtil.SetPosition( __cl_gen_arg0, __cl_gen_arg1, __cl_gen_arg2, __cl_gen_arg3, __cl_gen_arg4 );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.Canvas>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)&& translator.Assignable<UnityEngine.RectTransform>(L, 3)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4))) 
                {
                    UnityEngine.Canvas __cl_gen_arg0 = (UnityEngine.Canvas)translator.GetObject(L, 1, typeof(UnityEngine.Canvas));
                    UnityEngine.Vector3 __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    UnityEngine.RectTransform __cl_gen_arg2 = (UnityEngine.RectTransform)translator.GetObject(L, 3, typeof(UnityEngine.RectTransform));
                    float __cl_gen_arg3 = (float)LuaAPI.lua_tonumber(L, 4);
                    
                    com.daldaro.UIUtil.SetPosition( __cl_gen_arg0, __cl_gen_arg1, __cl_gen_arg2, __cl_gen_arg3 );
                    
                    
                    
                    return 0;
                }
                // The three-argument form has no numeric slots. A three-argument call whose types
                // fail any of these checks falls through to the error.
                if(__gen_param_count == 3&& translator.Assignable<UnityEngine.Canvas>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)&& translator.Assignable<UnityEngine.RectTransform>(L, 3)) 
                {
                    UnityEngine.Canvas __cl_gen_arg0 = (UnityEngine.Canvas)translator.GetObject(L, 1, typeof(UnityEngine.Canvas));
                    UnityEngine.Vector3 __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    UnityEngine.RectTransform __cl_gen_arg2 = (UnityEngine.RectTransform)translator.GetObject(L, 3, typeof(UnityEngine.RectTransform));
                    
                    com.daldaro.UIUtil.SetPosition( __cl_gen_arg0, __cl_gen_arg1, __cl_gen_arg2 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when no branch matched, such as a count outside 3 to 5 or a non-number in
            // slot 4 or 5.
            return LuaAPI.luaL_error(L, "invalid arguments to com.daldaro.UIUtil.SetPosition!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ScreenPointToLocalPointInRectangle_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Like AchorSelf, this wrapper converts without checking types or argument count.
                // Arguments beyond slot 2 are ignored.
                UnityEngine.RectTransform __cl_gen_arg0 = (UnityEngine.RectTransform)translator.GetObject(L, 1, typeof(UnityEngine.RectTransform));
                UnityEngine.Vector2 __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                
                    UnityEngine.Vector2 __cl_gen_ret = com.daldaro.UIUtil.ScreenPointToLocalPointInRectangle( __cl_gen_arg0, __cl_gen_arg1 );
                    // The Vector2 result is pushed through the translator's dedicated Vector2
                    // pusher, and 1 is returned for that single result.
                    translator.PushUnityEngineVector2(L, __cl_gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WorldToScreenPoint_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Slot 1 is read as a Vector3 through an out parameter, with no type test before
                // it.
                UnityEngine.Vector3 __cl_gen_arg0;translator.Get(L, 1, out __cl_gen_arg0);
                
                    // The result is a Vector2 even though the input is a Vector3, and only that
                    // Vector2 is pushed back.
                    UnityEngine.Vector2 __cl_gen_ret = com.daldaro.UIUtil.WorldToScreenPoint( __cl_gen_arg0 );
                    translator.PushUnityEngineVector2(L, __cl_gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCanvasSizeDelta_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // Takes no arguments, so anything the Lua caller passes is left on the stack
                    // unread.
                    UnityEngine.Vector2 __cl_gen_ret = com.daldaro.UIUtil.GetCanvasSizeDelta(  );
                    translator.PushUnityEngineVector2(L, __cl_gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetImageGray_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // The Transform form is tested first and the Image form second. Both need exactly
                // two arguments and a real Lua boolean in slot 2, so passing nil or 0 for the flag
                // matches neither and raises the invalid-arguments error.
                if(__gen_param_count == 2&& translator.Assignable<UnityEngine.Transform>(L, 1)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2)) 
                {
                    UnityEngine.Transform __cl_gen_arg0 = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                    bool __cl_gen_arg1 = LuaAPI.lua_toboolean(L, 2);
                    
                    com.daldaro.UIUtil.SetImageGray( __cl_gen_arg0, __cl_gen_arg1 );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 2&& translator.Assignable<UnityEngine.UI.Image>(L, 1)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2)) 
                {
                    UnityEngine.UI.Image __cl_gen_arg0 = (UnityEngine.UI.Image)translator.GetObject(L, 1, typeof(UnityEngine.UI.Image));
                    bool __cl_gen_arg1 = LuaAPI.lua_toboolean(L, 2);
                    
                    com.daldaro.UIUtil.SetImageGray( __cl_gen_arg0, __cl_gen_arg1 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when the count is not 2, slot 1 is neither a Transform nor an Image, or slot
            // 2 is not a boolean.
            return LuaAPI.luaL_error(L, "invalid arguments to com.daldaro.UIUtil.SetImageGray!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddButtonScaleEffect_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Slot 1 is converted without a type test. A mismatch surfaces only as an
                // exception, which the catch reports.
                UnityEngine.Transform __cl_gen_arg0 = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                
                com.daldaro.UIUtil.AddButtonScaleEffect( __cl_gen_arg0 );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RemoveButtonScaleEffect_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Converts slot 1 the same unchecked way as AddButtonScaleEffect.
                UnityEngine.Transform __cl_gen_arg0 = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                
                com.daldaro.UIUtil.RemoveButtonScaleEffect( __cl_gen_arg0 );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PlayMusic_xlua_st_(RealStatePtr L)
        {
			// No translator is looked up because both overloads take only a string and a number,
			// which LuaAPI reads directly.
			int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Slot 1 may be a string or nil, so a nil first argument still selects an
                // overload. The two-argument form is checked before the one-argument form, and its
                // slot 2 must be a number. A number in slot 1 is rejected here even though Lua
                // could convert it to a string.
                if(__gen_param_count == 2&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))) 
                {
                    string __cl_gen_arg0 = LuaAPI.lua_tostring(L, 1);
                    // The second argument is narrowed from double to float.
                    float __cl_gen_arg1 = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    com.daldaro.UIUtil.PlayMusic( __cl_gen_arg0, __cl_gen_arg1 );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 1&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)) 
                {
                    string __cl_gen_arg0 = LuaAPI.lua_tostring(L, 1);
                    
                    com.daldaro.UIUtil.PlayMusic( __cl_gen_arg0 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached for zero or more than two arguments, or when slot 1 is neither a string nor
            // nil.
            return LuaAPI.luaL_error(L, "invalid arguments to com.daldaro.UIUtil.PlayMusic!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StopMusic_xlua_st_(RealStatePtr L)
        {
            // Needs neither a translator nor any stack read, since StopMusic takes no arguments.
            try {
                
                com.daldaro.UIUtil.StopMusic(  );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PlayUIEffect_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Slot 1 is converted to a Transform without checking its type first.
                UnityEngine.Transform __cl_gen_arg0 = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                
                com.daldaro.UIUtil.PlayUIEffect( __cl_gen_arg0 );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DetectChar_xlua_st_(RealStatePtr L)
        {
            try {
                
                    // The string is read without a type test, so what lua_tostring yields for a
                    // non-string slot decides what DetectChar receives.
                    string __cl_gen_arg0 = LuaAPI.lua_tostring(L, 1);
                    
                        bool __cl_gen_ret = com.daldaro.UIUtil.DetectChar( __cl_gen_arg0 );
                        // The bool result is pushed as a Lua boolean, and 1 reports that one value
                        // was pushed.
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UIAudio_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // The Transform overload is tried before the GameObject one, and each needs
                // exactly one argument. A value that is neither, or any other argument count,
                // reaches the error below.
                if(__gen_param_count == 1&& translator.Assignable<UnityEngine.Transform>(L, 1)) 
                {
                    UnityEngine.Transform __cl_gen_arg0 = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                    
                    com.daldaro.UIUtil.UIAudio( __cl_gen_arg0 );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 1&& translator.Assignable<UnityEngine.GameObject>(L, 1)) 
                {
                    UnityEngine.GameObject __cl_gen_arg0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    
                    com.daldaro.UIUtil.UIAudio( __cl_gen_arg0 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to com.daldaro.UIUtil.UIAudio!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetLayer_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                UnityEngine.GameObject __cl_gen_arg0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                // xlua_tointeger reads slot 2 as an int without checking that it is a number.
                int __cl_gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                
                com.daldaro.UIUtil.SetLayer( __cl_gen_arg0, __cl_gen_arg1 );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        
        
        
    }
}
