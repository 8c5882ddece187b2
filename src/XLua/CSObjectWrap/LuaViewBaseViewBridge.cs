/*
 * Lets C# code call into a Lua table through the LuaView.BaseView interface. The object keeps a
 * registry reference to that table (luaReference, inherited with luaEnv from LuaBase). Each
 * interface method pushes the error handler, fetches the same-named field from the table and
 * checks that it is a function. It then calls that function with the table as its first argument
 * plus any C# arguments, and trims the stack back. A Lua error or a missing function surfaces as a
 * C# exception through ThrowExceptionFromError.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Each instance wraps one Lua table; the methods keep no state of their own beyond the Lua
    /// state and table reference held by the base class.
    /// </summary>
    public class LuaViewBaseViewBridge : XLua.LuaBase, LuaView.BaseView
    {
		public LuaViewBaseViewBridge(int reference, XLua.LuaEnv luaenv) : base(reference, luaenv)
        {
        }
		
		/// <summary>
		/// Static factory taking the constructor's arguments and returning the bridge typed as
		/// LuaBase.
		/// </summary>
		public static XLua.LuaBase __Create(int reference, XLua.LuaEnv luaenv)
        {
            return new XLua.CSObjectWrap.LuaViewBaseViewBridge(reference, luaenv);
        }

        /// <summary>
        /// Calls the table's CsStart as a method, passing go and view after the table itself, so
        /// the Lua function receives three arguments.
        /// </summary>
        public void CsStart(UnityEngine.GameObject go, LuaView view)
        {
            IntPtr L = luaEnv.L;
            // errFunc is the stack index of the pushed error handler, so errFunc - 1 is the height
            // this call started from, which every failure path and the final settop use.
            int errFunc = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushasciistring(L, "CsStart");
            // Protected lookup of tbl["CsStart"]: the key on top is replaced by the field value,
            // or by an error message when the status is nonzero.
            if (0 != LuaDLL.Lua.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // A nil or non-function field is reported with a fixed message instead of letting
            // lua_pcall fail on a value that cannot be called.
            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function CsStart");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Reorders the stack so the function sits below the table: [handler, tbl, fn] becomes
            // [handler, tbl, fn, tbl], and removing index -3 leaves [handler, fn, tbl], making the
            // table the self argument.
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
			translator.Push(L, go);
			translator.Push(L, view);
            
            // Three arguments (table, go, view) and no results; passing errFunc routes any runtime
            // error through the handler before the status is checked.
            var __ret = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__ret != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            
            
            // Drops the handler and anything left above it, returning the stack to its pre-call
            // height; without this the stack would grow on every call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
		/// <summary>
		/// Same lookup and reorder as CsStart, but the Lua function gets only the table, hence one
		/// argument to lua_pcall.
		/// </summary>
		public void CsUpdate()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushasciistring(L, "CsUpdate");
            if (0 != LuaDLL.Lua.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function CsUpdate");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
            
            var __ret = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__ret != 0)
            {
            
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Same one-argument call, here to the table's CsGUI.
        /// </summary>
        public void CsGUI()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushasciistring(L, "CsGUI");
            if (0 != LuaDLL.Lua.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function CsGUI");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
            
            var __ret = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__ret != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Same one-argument call, to the table's CsEnable.
        /// </summary>
        public void CsEnable()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushasciistring(L, "CsEnable");
            if (0 != LuaDLL.Lua.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function CsEnable");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
            
            var __ret = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__ret != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Same one-argument call, to the table's CsDisable.
        /// </summary>
        public void CsDisable()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushasciistring(L, "CsDisable");
            if (0 != LuaDLL.Lua.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function CsDisable");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
            
            var __ret = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__ret != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Same one-argument call, to the table's CsDestroy; the table reference itself is left
        /// untouched here.
        /// </summary>
        public void CsDestroy()
        {
            IntPtr L = luaEnv.L;
            int errFunc = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushasciistring(L, "CsDestroy");
            if (0 != LuaDLL.Lua.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function CsDestroy");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
            
            var __ret = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__ret != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
    }
}
