/*
 * Exposes the static bit helpers BitUnset, BitSet and BitGet of BitUtils to Lua scripts through
 * xLua. __Register builds the Lua class table for BitUtils and binds each name to a
 * native-callable callback. Each callback checks the argument count and Lua types on the stack,
 * then tries the 32-bit uint overload before the 64-bit ulong one. It pushes a single result, or
 * raises a Lua error when no overload matches or the call throws.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public class BitUtilsWrap
    {
        /// <summary>
        /// Each delegate is kept in a static field so the function pointer handed to Lua stays
        /// referenced while the class is loaded. Later registrations reuse the same delegate.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunction;
        private static XLua.LuaDLL.lua_CSFunction bitUnsetFunction;
        private static XLua.LuaDLL.lua_CSFunction bitSetFunction;
        private static XLua.LuaDLL.lua_CSFunction bitGetFunction;

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The instance side is registered with zero members because BitUtils exposes nothing
            // per object here. The Begin/End pair still has to run so the type has its object
            // metatable.
            Utils.BeginObjectRegister(typeof(BitUtils), L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BitUtils), L, objectTranslator, null, null, null, null, null);
            if (createInstanceFunction == null)
            {
                createInstanceFunction = __CreateInstance;
            }
            // The class-side slot count of 4 covers the three functions plus the
            // UnderlyingSystemType entry registered below. Keep it in step if entries are added or
            // removed.
            Utils.BeginClassRegister(typeof(BitUtils), L, createInstanceFunction, 4, 0, 0);
            if (bitUnsetFunction == null)
            {
                bitUnsetFunction = _m_BitUnset_xlua_st_;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "BitUnset", bitUnsetFunction);
            if (bitSetFunction == null)
            {
                bitSetFunction = _m_BitSet_xlua_st_;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "BitSet", bitSetFunction);
            if (bitGetFunction == null)
            {
                bitGetFunction = _m_BitGet_xlua_st_;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "BitGet", bitGetFunction);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BitUtils));
            Utils.EndClassRegister(typeof(BitUtils), L, objectTranslator);
        }

        /// <summary>
        /// This attribute marks the method as a callback from native Lua, which ahead-of-time
        /// compiled platforms need in order to call it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Any Lua call such as BitUtils() raises an error, so BitUtils cannot be constructed
            // from script.
            return LuaDLL.Lua.luaL_error(L, "BitUtils does not have a constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BitUnset_xlua_st_(IntPtr L)
        {
            // The stack height gives the argument count used to pick an overload. Extra or missing
            // arguments match neither branch and fall through to the invalid-arguments error.
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // This uint branch is tested first, so any plain Lua number in slot 1 takes the
                // 32-bit overload. The 64-bit branch below is reached only when slot 1 holds an
                // xLua uint64 value.
                if (gen_param_count == 3 && LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    uint value = LuaDLL.Lua.xlua_touint(L, 1);
                    int start = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int length = LuaDLL.Lua.xlua_tointeger(L, 3);
                    uint gen_ret = BitUtils.BitUnset(value, start, length);
                    LuaDLL.Lua.xlua_pushuint(L, gen_ret);
                    return 1;
                }
                // A plain number in slot 1 was already taken by the branch above, so this branch
                // in practice serves uint64 values and returns a uint64 to Lua.
                if (gen_param_count == 3 && (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 1)) && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    ulong value = LuaDLL.Lua.lua_touint64(L, 1);
                    int start = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int length = LuaDLL.Lua.xlua_tointeger(L, 3);
                    ulong gen_ret = BitUtils.BitUnset(value, start, length);
                    LuaDLL.Lua.lua_pushuint64(L, gen_ret);
                    return 1;
                }
            }
            catch (global::System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            // luaL_error raises the error and does not return normally. The int return only
            // satisfies the callback signature.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BitUtils.BitUnset!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BitSet_xlua_st_(IntPtr L)
        {
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // This path needs all four arguments to be plain numbers. Slot 4 is read as uint,
                // like the value in slot 1.
                if (gen_param_count == 4 && LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    uint value = LuaDLL.Lua.xlua_touint(L, 1);
                    int start = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int length = LuaDLL.Lua.xlua_tointeger(L, 3);
                    uint bits = LuaDLL.Lua.xlua_touint(L, 4);
                    uint gen_ret = BitUtils.BitSet(value, start, length, bits);
                    LuaDLL.Lua.xlua_pushuint(L, gen_ret);
                    return 1;
                }
                // Unlike BitUnset and BitGet, this branch can also be reached with a plain number
                // in slot 1 when slot 4 is a uint64. Both slots are then read as ulong. For
                // example, BitSet(5, 0, 2, someUint64) takes the 64-bit overload.
                if (gen_param_count == 4 && (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 1)) && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && (LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 4)))
                {
                    ulong value = LuaDLL.Lua.lua_touint64(L, 1);
                    int start = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int length = LuaDLL.Lua.xlua_tointeger(L, 3);
                    ulong bits = LuaDLL.Lua.lua_touint64(L, 4);
                    ulong gen_ret = BitUtils.BitSet(value, start, length, bits);
                    LuaDLL.Lua.lua_pushuint64(L, gen_ret);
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
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // This is the same dispatch as BitUnset. A plain number in slot 1 selects the
                // 32-bit overload.
                if (gen_param_count == 3 && LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    uint value = LuaDLL.Lua.xlua_touint(L, 1);
                    int start = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int length = LuaDLL.Lua.xlua_tointeger(L, 3);
                    uint gen_ret = BitUtils.BitGet(value, start, length);
                    LuaDLL.Lua.xlua_pushuint(L, gen_ret);
                    return 1;
                }
                // This branch is reached only for a uint64 in slot 1, and the ulong result is
                // pushed back as a uint64.
                if (gen_param_count == 3 && (LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 1)) && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    ulong value = LuaDLL.Lua.lua_touint64(L, 1);
                    int start = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int length = LuaDLL.Lua.xlua_tointeger(L, 3);
                    ulong gen_ret = BitUtils.BitGet(value, start, length);
                    LuaDLL.Lua.lua_pushuint64(L, gen_ret);
                    return 1;
                }
            }
            catch (global::System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            // The error is raised when the count is not 3 or any argument has an unsupported type,
            // for example a string in slot 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BitUtils.BitGet!");
        }
    }
}
