/*
 * Exposes the static C# call PorotoLuaCall.C_AddItem_12009 to Lua through an xLua wrapper.
 * __Register builds the class table with that function, UnderlyingSystemType and a constructor
 * hook. Lua calls then land in the static callbacks below, which read arguments off the Lua stack,
 * forward them to PorotoLuaCall and report any C# exception back as a Lua error. No instance
 * members are registered, so objects created from Lua carry no methods.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class PorotoLuaCallWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance side is empty: all four member counts are zero, and EndObjectRegister
            // receives no extra handlers.
            Utils.BeginObjectRegister(typeof(PorotoLuaCall), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(PorotoLuaCall), L, translator, null, null, null, null, null);

            // The class field count of 2 equals the two entries registered next, the function and
            // UnderlyingSystemType, so adding a static member means raising it too.
            Utils.BeginClassRegister(typeof(PorotoLuaCall), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "C_AddItem_12009", _m_C_AddItem_12009_xlua_st_);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PorotoLuaCall));
            Utils.EndClassRegister(typeof(PorotoLuaCall), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a stack of exactly one slot is accepted, meaning the Lua call passed no
                // constructor arguments; anything else falls through to the invalid-arguments
                // error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    PorotoLuaCall result = new PorotoLuaCall();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to PorotoLuaCall constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_C_AddItem_12009_xlua_st_(RealStatePtr L)
        {
            try
            {
                // This is a static call, so there is no self: the two uints sit in slots 1 and 2,
                // and nothing is pushed back, hence the 0 result count.
                uint mapId = LuaAPI.xlua_touint(L, 1);
                uint bagId = LuaAPI.xlua_touint(L, 2);
                PorotoLuaCall.C_AddItem_12009(mapId, bagId);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
