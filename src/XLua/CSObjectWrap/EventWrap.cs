/*
 * Performs the shared add/remove step that the generated event callbacks delegate to. It reads the
 * target object, the operation string and the delegate from the Lua stack, then lets the caller's
 * change callback do the actual += or -=.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The body shared by the instance event callbacks: obj:event("+", fn) adds the handler and
    /// obj:event("-", fn) removes it.
    /// </summary>
    public static class EventWrap
    {
        public static int AddOrRemove<TSelf, TDelegate>(IntPtr L, string eventName, Action<TSelf, TDelegate, bool> change) where TDelegate : class
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Exactly three stack values are required: self at 1, the "+" or "-" string at 2 and
            // the handler at 3.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            TSelf gen_to_be_invoked = (TSelf)translator.FastGetCSObj(L, 1);
            try {
                TDelegate gen_delegate = translator.GetDelegate<TDelegate>(L, 3);
                // A missing or unconvertible handler is reported before the operation string is
                // checked.
                if (gen_delegate == null) {
                    return LuaAPI.luaL_error(L, "#3 need " + typeof(TDelegate) + "!");
                }
                string gen_param = LuaAPI.lua_tostring(L, 2);
                if (__gen_param_count == 3 && (gen_param == "+" || gen_param == "-")) {
                    change(gen_to_be_invoked, gen_delegate, gen_param == "+");
                    // Returns 0 because nothing is pushed back to Lua; any other argument shape
                    // falls through to the invalid-arguments error.
                    return 0;
                }
            } catch (System.Exception gen_e) {
                // Exceptions from the conversion or the handler change become Lua errors carrying
                // the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to " + typeof(TSelf) + "." + eventName + "!");
        }
    }
}
