// Replacement for xLua's native API (XLua.LuaDLL), handed on to the Lua 5.4 VM of the KeraLua package.
using System;
using System.Runtime.InteropServices;
using KeraLua;

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        internal const string UInt64Meta = "xlua.uint64";

        static KeraLua.Lua State(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L);
        }

        public static int lua_gettop(IntPtr L)
        {
            return State(L).GetTop();
        }

        public static void lua_settop(IntPtr L, int top)
        {
            State(L).SetTop(top);
        }

        public static void lua_pushvalue(IntPtr L, int idx)
        {
            State(L).PushCopy(idx);
        }

        public static void lua_remove(IntPtr L, int idx)
        {
            State(L).Remove(idx);
        }

        /// <summary>
        /// Lua's own luaL_error jumps out of the C# frames, which .NET cannot survive: the error is kept
        /// instead, and the translator raises it in Lua once the callback has returned.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            ObjectTranslatorPool.Instance.Find(L).pendingError = message;
            return -1;
        }

        public static LuaTypes lua_type(IntPtr L, int idx)
        {
            return (LuaTypes)(int)State(L).Type(idx);
        }

        public static bool lua_isnil(IntPtr L, int idx)
        {
            return State(L).IsNil(idx);
        }

        public static bool lua_isfunction(IntPtr L, int idx)
        {
            return State(L).IsFunction(idx);
        }

        public static bool lua_isuint64(IntPtr L, int idx)
        {
            return State(L).TestUserData(idx, UInt64Meta) != IntPtr.Zero;
        }

        /// <summary>The text of a string or number; null for anything else.</summary>
        public static string lua_tostring(IntPtr L, int idx)
        {
            return State(L).IsStringOrNumber(idx) ? State(L).ToString(idx, false) : null;
        }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            return State(L).IsStringOrNumber(idx) ? State(L).ToBuffer(idx, false) : null;
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return State(L).ToBoolean(idx);
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return State(L).ToNumber(idx);
        }

        public static int xlua_tointeger(IntPtr L, int idx)
        {
            return (int)lua_toint64(L, idx);
        }

        public static uint xlua_touint(IntPtr L, int idx)
        {
            return (uint)lua_toint64(L, idx);
        }

        public static long lua_toint64(IntPtr L, int idx)
        {
            KeraLua.Lua lua = State(L);
            if (lua_isuint64(L, idx))
                return Marshal.ReadInt64(lua.ToUserData(idx));
            // A float is truncated toward zero here (2.7 gives 2), whereas Lua's own lua_tointeger
            // gives 0 for a float without an exact integer value.
            return lua.IsInteger(idx) ? lua.ToInteger(idx) : (long)lua.ToNumber(idx);
        }

        public static ulong lua_touint64(IntPtr L, int idx)
        {
            return (ulong)lua_toint64(L, idx);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
                State(L).PushNil();
            else
                State(L).PushString(s);
        }

        public static void xlua_pushasciistring(IntPtr L, string s)
        {
            lua_pushstring(L, s);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            State(L).PushBoolean(b);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            State(L).PushNumber(number);
        }

        public static void xlua_pushinteger(IntPtr L, int i)
        {
            State(L).PushInteger(i);
        }

        public static void xlua_pushuint(IntPtr L, uint u)
        {
            State(L).PushInteger(u);
        }

        public static void lua_pushint64(IntPtr L, long n)
        {
            State(L).PushInteger(n);
        }

        /// <summary>A uint64 is a userdata, so that lua_type tells it from a plain number.</summary>
        public static void lua_pushuint64(IntPtr L, ulong n)
        {
            KeraLua.Lua lua = State(L);
            Marshal.WriteInt64(lua.NewUserData(8), (long)n);
            lua.SetMetaTable(UInt64Meta);
        }

        public static int load_error_func(IntPtr L, int errorFuncRef)
        {
            lua_getref(L, errorFuncRef);
            return lua_gettop(L);
        }

        public static void lua_getref(IntPtr L, int reference)
        {
            State(L).RawGetInteger(LuaRegistry.Index, reference);
        }

        /// <summary>t[k] with t at idx and k on the top, replaced by the value; 0 on success.</summary>
        public static int xlua_pgettable(IntPtr L, int idx)
        {
            KeraLua.Lua lua = State(L);
            int table = lua.AbsIndex(idx);
            lua_getref(L, ObjectTranslatorPool.Instance.Find(L).getTableRef);
            lua.PushCopy(table);
            lua.Rotate(-3, -1);
            return lua_pcall(L, 2, 1, 0);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errFunc)
        {
            return (int)State(L).PCall(nArgs, nResults, errFunc);
        }
    }
}
