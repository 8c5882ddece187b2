/*
 * Binds the C# type PrefabText to Lua with xLua: three instance methods, seven readable fields and
 * seven writable fields, plus a parameterless constructor. __Register fills the method, getter and
 * setter tables. Their callbacks share one pattern: fetch the translator for the Lua state, read
 * the PrefabText from stack slot 1, convert any argument from slot 2, call or assign on the C#
 * object, and push any result. A C# exception is caught and turned into a Lua error carrying the
 * exception text, so Lua code sees failures as ordinary errors. The wrapper keeps no state; each
 * callback looks up its translator from L on every call.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class PrefabTextWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are metamethods, methods, getters and setters. Their
            // values 0, 3, 7 and 7 equal the registrations below, so adding a member means
            // updating them together.
            Utils.BeginObjectRegister(typeof(PrefabText), L, translator, 0, 3, 7, 7, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTextColor", _m_SetTextColor);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetToOriginColor", _m_SetToOriginColor);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveComponent", _m_RemoveComponent);

            // Each name registered as a getter also has a setter below, so every field is both
            // readable and writable from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "text", _g_get_text);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "canModifyColor", _g_get_canModifyColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "modifyLanguageBestFit", _g_get_modifyLanguageBestFit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "usePrefab", _g_get_usePrefab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "prefabText", _g_get_prefabText);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "uuid", _g_get_uuid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "multiLanguage", _g_get_multiLanguage);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "text", _s_set_text);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "canModifyColor", _s_set_canModifyColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "modifyLanguageBestFit", _s_set_modifyLanguageBestFit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "usePrefab", _s_set_usePrefab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "prefabText", _s_set_prefabText);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "uuid", _s_set_uuid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "multiLanguage", _s_set_multiLanguage);

            Utils.EndObjectRegister(typeof(PrefabText), L, translator, null, null, null, null, null);

            // The class field count of 1 covers only UnderlyingSystemType; no static members of
            // PrefabText are exposed.
            Utils.BeginClassRegister(typeof(PrefabText), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PrefabText));
            Utils.EndClassRegister(typeof(PrefabText), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one stack slot means the Lua call supplied no constructor arguments. Any
                // extra argument skips construction and ends in the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    PrefabText result = new PrefabText();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // luaL_error raises the error inside Lua; returning its value only satisfies the
                // int signature of the callback.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to PrefabText constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetTextColor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Method callbacks expect a colon call from Lua, such as t:SetTextColor(c), which puts
            // the object in slot 1 and the first argument in slot 2.
            PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
            try
            {
                UnityEngine.Color color;
                // Color is a struct read through the translator's out overload; the converted
                // value is then passed to SetTextColor.
                translator.Get(L, 2, out color);
                self.SetTextColor(color);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetToOriginColor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
            try
            {
                // The call takes no arguments beyond self and pushes nothing, so the callback
                // returns 0 results.
                self.SetToOriginColor();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_RemoveComponent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
            try
            {
                // This has the same shape as SetToOriginColor: only self is read from the stack,
                // and no value is returned to Lua.
                self.RemoveComponent();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_text(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // Getters receive the object in slot 1 and leave exactly one value on the stack,
                // matching the return 1 after the try block. String fields go through
                // lua_pushstring rather than the translator.
                LuaAPI.lua_pushstring(L, self.text);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_canModifyColor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // Bool fields map directly to Lua booleans through lua_pushboolean.
                LuaAPI.lua_pushboolean(L, self.canModifyColor);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_modifyLanguageBestFit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // The value is read from the object on each call; the getter keeps no copy.
                LuaAPI.lua_pushboolean(L, self.modifyLanguageBestFit);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_usePrefab(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.usePrefab);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_prefabText(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // prefabText is a GameObject, so it goes through translator.Push, which is how
                // xLua hands reference types to Lua instead of a Lua primitive.
                translator.Push(L, self.prefabText);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_uuid(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // uuid is pushed as a plain Lua string, like text.
                LuaAPI.lua_pushstring(L, self.uuid);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_multiLanguage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.multiLanguage);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_text(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // Setters read the new value from slot 2 and return 0 because nothing is left for
                // Lua to receive.
                self.text = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_canModifyColor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false become false, and any other
                // value becomes true. For example, t.canModifyColor = 0 stores true, since 0 is
                // truthy in Lua.
                self.canModifyColor = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_modifyLanguageBestFit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                self.modifyLanguageBestFit = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_usePrefab(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // The same truthiness rule as canModifyColor applies: only nil and false clear
                // usePrefab.
                self.usePrefab = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_prefabText(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is requested as a GameObject and then cast. A cast that
                // throws is caught below and reported as a Lua error.
                self.prefabText = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_uuid(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // Unlike the GameObject setter, no target type is passed here; uuid takes whatever
                // lua_tostring returns for slot 2.
                self.uuid = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_multiLanguage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                PrefabText self = (PrefabText)translator.FastGetCSObj(L, 1);
                // multiLanguage uses the same truthiness conversion as the other boolean setters,
                // so 0 stores true.
                self.multiLanguage = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
