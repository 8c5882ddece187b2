using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public class BitUtilsWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunction;
        private static XLua.LuaDLL.lua_CSFunction bitUnsetFunction;
        private static XLua.LuaDLL.lua_CSFunction bitSetFunction;
        private static XLua.LuaDLL.lua_CSFunction bitGetFunction;

        public BitUtilsWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts everywhere because no instance members are exposed to Lua.
            Utils.BeginObjectRegister(typeof(BitUtils), L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BitUtils), L, objectTranslator, null, null, null, null, null);
            Type type = typeof(BitUtils);
            IntPtr intPtr = L;
            LuaDLL.lua_CSFunction ctor;
            // The delegate is created once and kept in a static field, so it stays alive while
            // native code holds it and is reused when another Lua state registers.
            if ((ctor = createInstanceFunction) == null)
            {
                ctor = __CreateInstance;
                createInstanceFunction = ctor;
            }
            // The 4 is the static slot count: three functions plus UnderlyingSystemType.
            Utils.BeginClassRegister(type, intPtr, ctor, 4, 0, 0);
            IntPtr intPtr2 = L;
            int num = -4;
            string name = "BitUnset";
            LuaDLL.lua_CSFunction method;
            if ((method = bitUnsetFunction) == null)
            {
                method = _m_BitUnset_xlua_st_;
                bitUnsetFunction = method;
            }
            // -4 must match the class table position that BeginClassRegister leaves on the stack.
            Utils.RegisterFunc(intPtr2, num, name, method);
            IntPtr intPtr3 = L;
            int num2 = -4;
            string name2 = "BitSet";
            LuaDLL.lua_CSFunction method2;
            if ((method2 = bitSetFunction) == null)
            {
                method2 = _m_BitSet_xlua_st_;
                bitSetFunction = method2;
            }
            Utils.RegisterFunc(intPtr3, num2, name2, method2);
            IntPtr intPtr4 = L;
            int num3 = -4;
            string name3 = "BitGet";
            LuaDLL.lua_CSFunction method3;
            if ((method3 = bitGetFunction) == null)
            {
                method3 = _m_BitGet_xlua_st_;
                bitGetFunction = method3;
            }
            Utils.RegisterFunc(intPtr4, num3, name3, method3);
            Utils.RegisterObject(L, objectTranslator, -4, "UnderlyingSystemType", typeof(BitUtils));
            Utils.EndClassRegister(typeof(BitUtils), L, objectTranslator);
        }

        /// <summary>
        /// The attribute lets native code call this static method under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Raises a Lua error, so scripts cannot create instances.
            return LuaDLL.Lua.luaL_error(L, "BitUtils does not have a constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BitUnset_xlua_st_(IntPtr L)
        {
            int num = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // Exactly three arguments are required; a missing or extra one falls through to
                // the invalid-arguments error. Plain numbers go to the 32-bit overload.
                if (num == 3 && LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    uint variable = LuaDLL.Lua.xlua_touint(L, 1);
                    int variable2 = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int variable3 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    uint value = BitUtils.BitUnset(variable, variable2, variable3);
                    LuaDLL.Lua.xlua_pushuint(L, value);
                    // One result, the new value, is left on the stack.
                    return 1;
                }
                // Reached only when argument 1 is a uint64 value, since a plain number already
                // matched the branch above. Swapping the two checks would send every plain number
                // to the 64-bit overload.
                if (num == 3 && (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 1)) && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    ulong variable4 = LuaDLL.Lua.lua_touint64(L, 1);
                    int variable5 = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int variable6 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    ulong value2 = BitUtils.BitUnset(variable4, variable5, variable6);
                    LuaDLL.Lua.lua_pushuint64(L, value2);
                    return 1;
                }
            }
            catch (global::System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BitUtils.BitUnset!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BitSet_xlua_st_(IntPtr L)
        {
            int num = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // All four arguments must be plain numbers for the 32-bit overload; argument 4 is
                // read as uint.
                if (num == 4 && LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    uint variable = LuaDLL.Lua.xlua_touint(L, 1);
                    int variable2 = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int variable3 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    uint variable4 = LuaDLL.Lua.xlua_touint(L, 4);
                    uint value = BitUtils.BitSet(variable, variable2, variable3, variable4);
                    LuaDLL.Lua.xlua_pushuint(L, value);
                    return 1;
                }
                // Reached only when argument 1 or 4 is a uint64 value, because four plain numbers
                // already matched the 32-bit branch above. Both are then read as ulong.
                if (num == 4 && (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 1)) && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && (LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 4)))
                {
                    ulong variable5 = LuaDLL.Lua.lua_touint64(L, 1);
                    int variable6 = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int variable7 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    ulong variable8 = LuaDLL.Lua.lua_touint64(L, 4);
                    ulong value2 = BitUtils.BitSet(variable5, variable6, variable7, variable8);
                    LuaDLL.Lua.lua_pushuint64(L, value2);
                    return 1;
                }
            }
            catch (global::System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BitUtils.BitSet!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BitGet_xlua_st_(IntPtr L)
        {
            int num = LuaDLL.Lua.lua_gettop(L);
            try
            {
                if (num == 3 && LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    uint variable = LuaDLL.Lua.xlua_touint(L, 1);
                    int variable2 = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int variable3 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    uint value = BitUtils.BitGet(variable, variable2, variable3);
                    LuaDLL.Lua.xlua_pushuint(L, value);
                    return 1;
                }
                // Same dispatch as BitUnset: the ulong overload is used only for a uint64 first
                // argument.
                if (num == 3 && (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 1)) && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    ulong variable4 = LuaDLL.Lua.lua_touint64(L, 1);
                    int variable5 = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int variable6 = LuaDLL.Lua.xlua_tointeger(L, 3);
                    ulong value2 = BitUtils.BitGet(variable4, variable5, variable6);
                    LuaDLL.Lua.lua_pushuint64(L, value2);
                    return 1;
                }
            }
            catch (global::System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BitUtils.BitGet!");
        }
    }
}
