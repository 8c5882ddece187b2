/*
 * Exposes GameGM_Log's static members to Lua through xLua: __Register builds the class table with
 * a constructor callback, a SaveLog function and an UploadURL getter and setter. Each callback
 * reads its arguments from the Lua stack, calls into GameGM_Log, and returns how many values it
 * pushed. A C# exception is turned into a Lua error through luaL_error. The static delegate fields
 * are created on the first registration and reused on later ones.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class GameGM_LogWrap
    {
        
        
        
        /// <summary>
        /// Created lazily in __Register and kept in static fields, so later registrations reuse the
        /// same delegate instances instead of allocating new ones.
        /// </summary>
        private static LuaDLL.lua_CSFunction createInstanceFunc;
        private static LuaDLL.lua_CSFunction saveLogFunc;
        private static LuaDLL.lua_CSFunction getUploadUrlFunc;
        private static LuaDLL.lua_CSFunction setUploadUrlFunc;
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All member counts are zero and no member tables are passed, so instances carry no
            // methods, getters or setters for Lua.
            Utils.BeginObjectRegister(typeof(GameGM_Log), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GameGM_Log), L, translator, null, null, null, null, null);
            if (createInstanceFunc == null)
            {
                createInstanceFunc = new LuaDLL.lua_CSFunction(__CreateInstance);
            }
            // The counts match what follows: 2 class-table entries (SaveLog and
            // UnderlyingSystemType), 1 getter and 1 setter, both for UploadURL.
            Utils.BeginClassRegister(typeof(GameGM_Log), L, createInstanceFunc, 2, 1, 1);
            if (saveLogFunc == null)
            {
                saveLogFunc = new LuaDLL.lua_CSFunction(_m_SaveLog_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SaveLog", saveLogFunc);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameGM_Log));
            if (getUploadUrlFunc == null)
            {
                getUploadUrlFunc = new LuaDLL.lua_CSFunction(_g_get_UploadURL);
            }
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "UploadURL", getUploadUrlFunc);
            if (setUploadUrlFunc == null)
            {
                setUploadUrlFunc = new LuaDLL.lua_CSFunction(_s_set_UploadURL);
            }
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "UploadURL", setUploadUrlFunc);
            Utils.EndClassRegister(typeof(GameGM_Log), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a stack holding exactly one value is accepted; any other count falls
                // through to the invalid-arguments error below.
                if ((LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    GameGM_Log instance = new GameGM_Log();
                    translator.Push(L, instance);
                    // One result, the pushed instance.
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GameGM_Log constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SaveLog_xlua_st_(IntPtr L)
        {
            try
            {
                GameGM_Log.SaveLog();
                // Zero results: SaveLog returns nothing to Lua.
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_UploadURL(IntPtr L)
        {
            try
            {
                LuaDLL.Lua.lua_pushstring(L, GameGM_Log.UploadURL);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_UploadURL(IntPtr L)
        {
            try
            {
                // The new value comes from the first stack slot; returning 0 pushes nothing back.
                GameGM_Log.UploadURL = LuaDLL.Lua.lua_tostring(L, 1);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return 0;
        }
    }
}
