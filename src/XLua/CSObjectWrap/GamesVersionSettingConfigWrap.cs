/*
 * Lets Lua scripts create a Games.VersionSettingConfig and read or assign its fields as if they
 * were plain Lua table keys. __Register fills the instance metatable's getter and setter tables
 * and builds the class table whose call handler is __CreateInstance. Every other method is a Lua C
 * function that xLua invokes with the target object at stack slot 1 and, for a setter, the new
 * value at slot 2. Each callback looks up the ObjectTranslator bound to the state, converts
 * between Lua and C# values, and turns any C# exception into a Lua error instead of letting it
 * cross the native boundary.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GamesVersionSettingConfigWrap
    {
        /// <summary>
        /// Call this with a Lua state before any Lua code touches the type; BeginObjectRegister
        /// pushes the tables that the RegisterFunc calls write into by stack position and
        /// EndObjectRegister consumes them, so the three steps must stay in this order.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Maps the raw state pointer to the translator that owns the C#/Lua object mapping for
            // that state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts are metamethods, methods, getters and setters (0, 0, 5, 5); they
            // size the tables and should match the RegisterFunc calls below when a field is added
            // or removed.
            Utils.BeginObjectRegister(typeof(Games.VersionSettingConfig), L, translator, 0, 0, 5, 5);

            // Each name is the Lua key, so reading obj.centerName in Lua dispatches to the getter
            // registered under "centerName".
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "updateEnableChangeCenterName", _g_get_updateEnableChangeCenterName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "centerName", _g_get_centerName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "language", _g_get_language);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ver", _g_get_ver);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "model", _g_get_model);

            // Assigning obj.key = value in Lua reaches these setters, with the object and the
            // value on the stack.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "updateEnableChangeCenterName", _s_set_updateEnableChangeCenterName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "centerName", _s_set_centerName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "language", _s_set_language);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ver", _s_set_ver);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "model", _s_set_model);

            // The null arguments supply no extra index, newindex or base-type lookup, so keys
            // other than the ones registered above are not resolved by this wrapper.
            Utils.EndObjectRegister(typeof(Games.VersionSettingConfig), L, translator, null, null, 
                null, null, null);

            // __CreateInstance becomes the class table's constructor; the 1 counts the single
            // class-level field registered on the next line.
            Utils.BeginClassRegister(typeof(Games.VersionSettingConfig), L, __CreateInstance, 1, 0, 0);
            // Exposes the System.Type under UnderlyingSystemType so Lua can pass the type itself
            // back into C#.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Games.VersionSettingConfig));
            Utils.EndClassRegister(typeof(Games.VersionSettingConfig), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Lua's __call passes the class table as the first argument, so a top of 1 means
                // the constructor was called with no arguments; any extra argument skips this
                // branch and reaches the invalid-arguments error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Games.VersionSettingConfig gen_ret = new Games.VersionSettingConfig();
					// The new object is wrapped as userdata and left on the stack; returning 1
					// tells Lua there is one result.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally, so the return only
                // satisfies the signature; concatenating the exception includes its type, message
                // and stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Games.VersionSettingConfig constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_updateEnableChangeCenterName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A wrong object type in slot 1 makes the cast throw, and a null object throws on
                // the field access; both end up as Lua errors in the catch below.
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.updateEnableChangeCenterName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the field, is left for Lua.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_centerName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.centerName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_language(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.language);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ver(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.ver);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_model(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                // model is a Games.VersionSettingConfig.RunModel, so it goes through the
                // translator rather than a primitive push.
                translator.Push(L, gen_to_be_invoked.model);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_updateEnableChangeCenterName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth, so every value except nil and false, including
                // 0 and an empty string, sets the field to true.
                gen_to_be_invoked.updateEnableChangeCenterName = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment yields no Lua values.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_centerName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.centerName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_language(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.language = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ver(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ver = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_model(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.VersionSettingConfig gen_to_be_invoked = (Games.VersionSettingConfig)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted into a RunModel by the translator before it is
                // assigned.
                Games.VersionSettingConfig.RunModel gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.model = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
