/*
 * Exposes Games.Wars.RoleInfo to Lua through xLua so scripts can construct one without arguments
 * and read or write its fields with obj.key syntax. __Register must run against a state first; it
 * populates getter and setter tables for instances and a class table whose constructor is
 * __CreateInstance. The remaining static methods are Lua C functions: each resolves the state's
 * ObjectTranslator, takes the RoleInfo from stack slot 1, and either pushes a field value or
 * assigns the value found in slot 2. Integer fields pass through xlua_pushinteger and
 * xlua_tointeger, string fields through lua_pushstring and lua_tostring, and a thrown C# exception
 * becomes a Lua error.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GamesWarsRoleInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts of 0 metamethods, 0 methods, 5 getters and 5 setters size the tables filled
            // below; keep them equal to the number of RegisterFunc calls of each kind.
            Utils.BeginObjectRegister(typeof(Games.Wars.RoleInfo), L, translator, 0, 0, 5, 5);

            // The string is the key Lua code uses, so obj.roleId in Lua runs the getter registered
            // here.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roleId", _g_get_roleId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roleName", _g_get_roleName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roleLevel", _g_get_roleLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "clanId", _g_get_clanId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "clanName", _g_get_clanName);

            // The setter table is consulted on assignment, so obj.roleName = "x" in Lua calls the
            // setter registered for that key.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roleId", _s_set_roleId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roleName", _s_set_roleName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roleLevel", _s_set_roleLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "clanId", _s_set_clanId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "clanName", _s_set_clanName);

            // These calls must follow the registrations above, since it finishes the tables they
            // wrote into; the nulls add no fallback lookup for unknown keys.
            Utils.EndObjectRegister(typeof(Games.Wars.RoleInfo), L, translator, null, null, 
                null, null, null);

            // The 1 is the one class field registered next, UnderlyingSystemType, which gives Lua
            // the System.Type object.
            Utils.BeginClassRegister(typeof(Games.Wars.RoleInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Games.Wars.RoleInfo));
            Utils.EndClassRegister(typeof(Games.Wars.RoleInfo), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a bare call qualifies: the class table arrives as the sole stack entry, so
                // a top of 1 means no constructor arguments were given.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Games.Wars.RoleInfo gen_ret = new Games.Wars.RoleInfo();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception's full text goes into the Lua error; luaL_error raises it, so
                // control does not continue past this point.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any call with arguments, since RoleInfo is only constructed through its
            // parameterless constructor here.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Games.Wars.RoleInfo constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_roleId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The cast throws if slot 1 holds some other object, and a null object throws on
                // the field read; the catch reports either to Lua.
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                // The field is pushed as a Lua integer and the getter returns 1 to report that
                // single result.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.roleId);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_roleName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                // String fields are pushed with lua_pushstring, which puts a Lua string on the
                // stack for the caller.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.roleName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_roleLevel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.roleLevel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_clanId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.clanId);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_clanName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.clanName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_roleId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value from the Lua assignment and is read as an integer before
                // being stored.
                gen_to_be_invoked.roleId = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua the assignment produced no values.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_roleName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                // String setters take slot 2 through lua_tostring and store the result directly in
                // the field.
                gen_to_be_invoked.roleName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_roleLevel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.roleLevel = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_clanId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.clanId = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_clanName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.RoleInfo gen_to_be_invoked = (Games.Wars.RoleInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.clanName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
