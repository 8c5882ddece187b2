/*
 * Exposes the static helpers of StringUtils to Lua through xLua. __Register leaves the instance
 * tables empty and puts everything on the class table: seven static functions, two numeric
 * constants and UnderlyingSystemType. Since no instance is passed, each static callback reads its
 * arguments from stack slot 1 upward and calls the matching StringUtils method. It then pushes the
 * string result, except PrintBytes, which pushes nothing. FillStr is the one overloaded entry
 * point: its wrapper picks a call shape from the argument count and Lua types and fills in
 * defaults for missing arguments. Any C# exception becomes a Lua error carrying the exception
 * text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class StringUtilsWrap
    {
        /// <summary>
        /// Each delegate is created once and cached, so repeated registrations reuse it and it
        /// stays referenced while Lua holds a pointer to it.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunc;
        private static XLua.LuaDLL.lua_CSFunction formatFunc;
        private static XLua.LuaDLL.lua_CSFunction numberToStringFunc;
        private static XLua.LuaDLL.lua_CSFunction arabicToChineseFunc;
        private static XLua.LuaDLL.lua_CSFunction fillStrFunc;
        private static XLua.LuaDLL.lua_CSFunction number2TextFunc;
        private static XLua.LuaDLL.lua_CSFunction bytesToStringFunc;
        private static XLua.LuaDLL.lua_CSFunction printBytesFunc;

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because no instance members are exposed for StringUtils.
            Utils.BeginObjectRegister(typeof(StringUtils), L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(StringUtils), L, objectTranslator, null, null, null, null, null);
            if (createInstanceFunc == null)
            {
                createInstanceFunc = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
            }
            // The class field count of 10 equals the seven RegisterFunc calls plus the three
            // RegisterObject calls below, so it must change whenever they do.
            Utils.BeginClassRegister(typeof(StringUtils), L, createInstanceFunc, 10, 0, 0);
            if (formatFunc == null)
            {
                formatFunc = new XLua.LuaDLL.lua_CSFunction(_m_Format_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Format", formatFunc);
            if (numberToStringFunc == null)
            {
                numberToStringFunc = new XLua.LuaDLL.lua_CSFunction(_m_NumberToString_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "NumberToString", numberToStringFunc);
            if (arabicToChineseFunc == null)
            {
                arabicToChineseFunc = new XLua.LuaDLL.lua_CSFunction(_m_ArabicToChinese_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ArabicToChinese", arabicToChineseFunc);
            if (fillStrFunc == null)
            {
                fillStrFunc = new XLua.LuaDLL.lua_CSFunction(_m_FillStr_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "FillStr", fillStrFunc);
            if (number2TextFunc == null)
            {
                number2TextFunc = new XLua.LuaDLL.lua_CSFunction(_m_Number2Text_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Number2Text", number2TextFunc);
            if (bytesToStringFunc == null)
            {
                bytesToStringFunc = new XLua.LuaDLL.lua_CSFunction(_m_BytesToString_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "BytesToString", bytesToStringFunc);
            if (printBytesFunc == null)
            {
                printBytesFunc = new XLua.LuaDLL.lua_CSFunction(_m_PrintBytes_xlua_st_);
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "PrintBytes", printBytesFunc);
            // These two constants reach Lua as plain integers 1 and 2 on the class table.
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "ARABIC_TO_CHINESE_1", 1);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "ARABIC_TO_CHINESE_2", 2);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(StringUtils));
            Utils.EndClassRegister(typeof(StringUtils), L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Calling StringUtils() from Lua always fails, because only static members are
            // registered for the type.
            return XLua.LuaDLL.Lua.luaL_error(L, "StringUtils does not have a constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Format_xlua_st_(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                // Slot 1 is the format string, and every argument from slot 2 onward is gathered
                // into one object array. For example, Format("{0}-{1}", 3, 4) passes a two-element
                // array.
                string format = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                object[] args = objectTranslator.GetParams<object>(L, 2);
                string s = StringUtils.Format(format, args);
                XLua.LuaDLL.Lua.lua_pushstring(L, s);
                result = 1;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_NumberToString_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                // No argument count or type check is made here, unlike the FillStr wrapper; both
                // values are read straight as integers from slots 1 and 2.
                int number = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                int weishu = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                string s = StringUtils.NumberToString(number, weishu);
                XLua.LuaDLL.Lua.lua_pushstring(L, s);
                result = 1;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ArabicToChinese_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                int value = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                int type = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                string s = StringUtils.ArabicToChinese(value, type);
                XLua.LuaDLL.Lua.lua_pushstring(L, s);
                result = 1;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FillStr_xlua_st_(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                // The full four-argument form is tried first. It takes any value as content, a
                // number as length, and a string or nil for both fillChar and location.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 4 && objectTranslator.Assignable<object>(L, 1) && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && (XLua.LuaDLL.Lua.lua_isnil(L, 3) || XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && (XLua.LuaDLL.Lua.lua_isnil(L, 4) || XLua.LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
                {
                    object content = objectTranslator.GetObject(L, 1, typeof(object));
                    int length = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    string fillChar = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                    string location = XLua.LuaDLL.Lua.lua_tostring(L, 4);
                    string s = StringUtils.FillStr(content, length, fillChar, location);
                    XLua.LuaDLL.Lua.lua_pushstring(L, s);
                    result = 1;
                }
                else
                {
                    // Calls with fewer arguments fall through to shorter forms, and each form
                    // supplies defaults for the arguments that are missing.
                    int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
                    if (gen_param_count == 3 && objectTranslator.Assignable<object>(L, 1) && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && (XLua.LuaDLL.Lua.lua_isnil(L, 3) || XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                    {
                        object content = objectTranslator.GetObject(L, 1, typeof(object));
                        int length = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                        string fillChar = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                        // With three arguments, location defaults to "start".
                        string s = StringUtils.FillStr(content, length, fillChar, "start");
                        XLua.LuaDLL.Lua.lua_pushstring(L, s);
                        result = 1;
                    }
                    else if (gen_param_count == 2 && objectTranslator.Assignable<object>(L, 1) && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                    {
                        object content = objectTranslator.GetObject(L, 1, typeof(object));
                        int length = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                        // With two arguments, fillChar also defaults to "0".
                        string s = StringUtils.FillStr(content, length, "0", "start");
                        XLua.LuaDLL.Lua.lua_pushstring(L, s);
                        result = 1;
                    }
                    else if (gen_param_count == 1 && objectTranslator.Assignable<object>(L, 1))
                    {
                        object content = objectTranslator.GetObject(L, 1, typeof(object));
                        // With only content, length also defaults, to 2. For example, FillStr(7)
                        // from Lua forwards 7, 2, "0" and "start".
                        string s = StringUtils.FillStr(content, 2, "0", "start");
                        XLua.LuaDLL.Lua.lua_pushstring(L, s);
                        result = 1;
                    }
                    else
                    {
                        // Any other argument count is rejected here, as is a non-number length
                        // such as in FillStr(5, "a").
                        result = XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to StringUtils.FillStr!");
                    }
                }
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Number2Text_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                int index = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                string s = StringUtils.Number2Text(index);
                XLua.LuaDLL.Lua.lua_pushstring(L, s);
                result = 1;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BytesToString_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                // The Lua string in slot 1 is read as a byte array rather than as text, and
                // BytesToString does the conversion.
                byte[] bytes = XLua.LuaDLL.Lua.lua_tobytes(L, 1);
                string str = StringUtils.BytesToString(bytes);
                XLua.LuaDLL.Lua.lua_pushstring(L, str);
                result = 1;
            }
            catch (Exception e)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PrintBytes_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                // Slot 1 is read as text and slot 2 as raw bytes. Nothing is pushed, so zero
                // results are returned.
                string str = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                byte[] bytes = XLua.LuaDLL.Lua.lua_tobytes(L, 2);
                StringUtils.PrintBytes(str, bytes);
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
