/*
 * Lets C# code use a Lua table as a LuaPanel.BasePanel by holding a registry reference to it.
 * CsDestroy looks up the table's CsDestroy field and calls it with the table as the only argument,
 * raising Lua errors as C# exceptions.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LuaPanelBasePanelBridge : LuaBase, LuaPanel.BasePanel
    {
        public LuaPanelBasePanelBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
        
        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new LuaPanelBasePanelBridge(reference, luaenv);
        }

        public void CsDestroy()
        {
            IntPtr L = luaEnv.L;
            // errFunc indexes the pushed error handler, so errFunc - 1 is the caller's stack height,
            // restored on every exit path.
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "CsDestroy");
            
            // A nonzero result means indexing the table raised a Lua error, such as one from a
            // metamethod.
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if(!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function CsDestroy");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Copying the table above the function and removing the original copy leaves the table
            // as the call's self argument.
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            // Takes one argument, discards any results and routes errors through the pushed
            // handler.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }
    }
}
