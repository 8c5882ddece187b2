/*
 * Exposes SpriteCache to Lua scripts through xLua. __Register fills the instance tables with two
 * methods and a read/write spritesArray property, then builds a class table whose call creates a
 * new SpriteCache. Every callback first finds the ObjectTranslator bound to the calling Lua state.
 * It then reads its arguments from fixed stack slots, where slot 1 is the instance for colon
 * calls, and forwards them to the C# object. Each callback returns the number of values it pushed
 * back, and any C# exception is raised in Lua as an error carrying the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SpriteCacheWrap
    {
        /// <summary>
        /// Each delegate is created once and kept in a static field, so every registration reuses
        /// the same callback object and it stays referenced while native Lua code holds a pointer
        /// to it.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction getSpriteFunc;
        private static XLua.LuaDLL.lua_CSFunction setImageFunc;
        private static XLua.LuaDLL.lua_CSFunction getSpritesArrayFunc;
        private static XLua.LuaDLL.lua_CSFunction setSpritesArrayFunc;
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunc;

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts size the instance tables: no metamethods, two methods, one
            // getter and one setter. These match the RegisterFunc calls below, so they must change
            // together if members are added or removed.
            Utils.BeginObjectRegister(typeof(SpriteCache), L, objectTranslator, 0, 2, 1, 1, -1);
            if (getSpriteFunc == null)
            {
                getSpriteFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetSprite);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSprite", getSpriteFunc);
            if (setImageFunc == null)
            {
                setImageFunc = new XLua.LuaDLL.lua_CSFunction(_m_SetImage);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetImage", setImageFunc);
            if (getSpritesArrayFunc == null)
            {
                getSpritesArrayFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_spritesArray);
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "spritesArray", getSpritesArrayFunc);
            if (setSpritesArrayFunc == null)
            {
                setSpritesArrayFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_spritesArray);
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "spritesArray", setSpritesArrayFunc);
            Utils.EndObjectRegister(typeof(SpriteCache), L, objectTranslator, null, null, null, null, null);
            if (createInstanceFunc == null)
            {
                createInstanceFunc = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
            }
            // The class table gets one field, UnderlyingSystemType, hence the count of 1. Calling
            // the table from Lua runs __CreateInstance.
            Utils.BeginClassRegister(typeof(SpriteCache), L, createInstanceFunc, 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SpriteCache));
            Utils.EndClassRegister(typeof(SpriteCache), L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                // When Lua calls SpriteCache(), the class table itself arrives as the only stack
                // value. A stack size of exactly 1 therefore means no constructor arguments, and
                // any extra argument is rejected.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    SpriteCache obj = new SpriteCache();
                    objectTranslator.Push(L, obj);
                    result = 1;
                }
                else
                {
                    result = XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SpriteCache constructor!");
                }
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSprite(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver of a colon call such as cache:GetSprite(id), and slot 2
            // holds the integer id.
            SpriteCache spriteCache = (SpriteCache)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                int id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                UnityEngine.Sprite sprite = spriteCache.GetSprite(id);
                objectTranslator.Push(L, sprite);
                // The sprite is the single value left on the Lua stack, so one result is reported.
                result = 1;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetImage(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            SpriteCache spriteCache = (SpriteCache)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                int index = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                spriteCache.SetImage(index);
                // SetImage produces no value, so nothing is pushed and zero results are returned.
                result = 0;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_spritesArray(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                SpriteCache spriteCache = (SpriteCache)objectTranslator.FastGetCSObj(L, 1);
                // The getter pushes whatever array the field holds at the moment of the call.
                objectTranslator.Push(L, spriteCache.spritesArray);
                result = 1;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_spritesArray(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                SpriteCache spriteCache = (SpriteCache)objectTranslator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted by the translator to Sprite[] before it
                // replaces the field.
                spriteCache.spritesArray = (UnityEngine.Sprite[])objectTranslator.GetObject(L, 2, typeof(UnityEngine.Sprite[]));
                result = 0;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }
    }
}
