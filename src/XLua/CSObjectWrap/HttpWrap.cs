/*
 * Exposes three static Http helpers to Lua through xLua. One helper is a GET call returning a
 * string, one is a POST call returning a System.Net.HttpWebResponse object, and one reads such a
 * response into a string. The POST-side callbacks can chain: CreatePostHttpResponse pushes the
 * response through the translator, and Lua can pass that same object to GetResponseString. Each
 * callback returns the number of values pushed and turns C# exceptions into Lua errors.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class HttpWrap
    {
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Http), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(Http), L, translator, null, null, 
			    null, null, null);

		    // The 4 class fields are the three methods plus UnderlyingSystemType. No static
		    // getters or setters are registered.
		    Utils.BeginClassRegister(typeof(Http), L, __CreateInstance, 4, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetHttpResponse", _m_GetHttpResponse_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreatePostHttpResponse", _m_CreatePostHttpResponse_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetResponseString", _m_GetResponseString_xlua_st_);
			
			
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Http));
			
			
			Utils.EndClassRegister(typeof(Http), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
				// A count of 1 means Lua called the class table with no arguments of its own.
				// Anything else ends in the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					Http gen_ret = new Http();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to Http constructor!");
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHttpResponse_xlua_st_(RealStatePtr L)
        {
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try {
                // The two-argument form is tried first. Slot 1 may be nil or a string, and slot 2
                // must be a number, so GetHttpResponse(url, 5) calls the overload with second = 5.
                if(gen_param_count == 2) 
                {
                    if ((LuaDLL.Lua.lua_isnil(L, 1) || LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2))) 
                    {
                        string url = LuaDLL.Lua.lua_tostring(L, 1);
                        int second = LuaDLL.Lua.xlua_tointeger(L, 2);
                        
                            string gen_ret = Http.GetHttpResponse( url, second );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                        return 1;
                    }
                }
                if(gen_param_count == 1) 
                {
                    // With one argument, only the url is checked. Because lua_type must be exactly
                    // a string, GetHttpResponse(5) is rejected, while GetHttpResponse(nil) is
                    // accepted.
                    if (LuaDLL.Lua.lua_isnil(L, 1) || LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TSTRING) 
                    {
                        string url = LuaDLL.Lua.lua_tostring(L, 1);
                        
                            string gen_ret = Http.GetHttpResponse( url );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Http.GetHttpResponse!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreatePostHttpResponse_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                {
                    // The five arguments are read by position, with no count or type check: url,
                    // parameter dictionary, timeout, post body and cookies. An absent argument is
                    // read from an empty slot, and the conversion of that slot decides what value
                    // arrives.
                    string url = LuaDLL.Lua.lua_tostring(L, 1);
                    System.Collections.Generic.IDictionary<string, string> paraItems = (System.Collections.Generic.IDictionary<string, string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.IDictionary<string, string>));
                    int time_out = LuaDLL.Lua.xlua_tointeger(L, 3);
                    string postDataStr = LuaDLL.Lua.lua_tostring(L, 4);
                    System.Net.CookieCollection cookie = (System.Net.CookieCollection)translator.GetObject(L, 5, typeof(System.Net.CookieCollection));
                    
                        System.Net.HttpWebResponse gen_ret = Http.CreatePostHttpResponse( url, paraItems, time_out, postDataStr, cookie );
                    // The response is pushed as a C# object, so Lua can hold it and hand it to
                    // GetResponseString later.
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetResponseString_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                {
                    // Slot 1 should hold a response object, such as the one CreatePostHttpResponse
                    // returned. The string result is pushed back as a Lua string.
                    System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)translator.GetObject(L, 1, typeof(System.Net.HttpWebResponse));
                    
                        string gen_ret = Http.GetResponseString( response );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
    }
}
