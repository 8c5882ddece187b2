#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GamesWarsWarEnterDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Games.Wars.WarEnterData), L, translator, 0, 1, 18, 16);
            
            
            
            
            
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLegionUnit", _m_GetLegionUnit);
            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "deathGrading", _g_get_deathGrading);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ownLegion", _g_get_ownLegion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isFirstTutorial", _g_get_isFirstTutorial);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vs", _g_get_vs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stageId", _g_get_stageId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ownRoleId", _g_get_ownRoleId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "groupList", _g_get_groupList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mainbaseList", _g_get_mainbaseList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "initUnitList", _g_get_initUnitList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "initOhterUnitList", _g_get_initOhterUnitList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "activityType", _g_get_activityType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monsterLiveTime", _g_get_monsterLiveTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monsterAllCount", _g_get_monsterAllCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ownLegionId", _g_get_ownLegionId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hostLegionId", _g_get_hostLegionId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "otherLegionId", _g_get_otherLegionId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ownTowerList", _g_get_ownTowerList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stageLevel", _g_get_stageLevel);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isFirstTutorial", _s_set_isFirstTutorial);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "vs", _s_set_vs);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stageId", _s_set_stageId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ownRoleId", _s_set_ownRoleId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "groupList", _s_set_groupList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mainbaseList", _s_set_mainbaseList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "initUnitList", _s_set_initUnitList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "initOhterUnitList", _s_set_initOhterUnitList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "activityType", _s_set_activityType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monsterLiveTime", _s_set_monsterLiveTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monsterAllCount", _s_set_monsterAllCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ownLegionId", _s_set_ownLegionId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hostLegionId", _s_set_hostLegionId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "otherLegionId", _s_set_otherLegionId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ownTowerList", _s_set_ownTowerList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stageLevel", _s_set_stageLevel);
            
			
			Utils.EndObjectRegister(typeof(Games.Wars.WarEnterData), L, translator, null, null, null, null, null);

		  Utils.BeginClassRegister(typeof(Games.Wars.WarEnterData), L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Games.Wars.WarEnterData));
			
			
            
			Utils.EndClassRegister(typeof(Games.Wars.WarEnterData), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					Games.Wars.WarEnterData gen_ret = new Games.Wars.WarEnterData();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to Games.Wars.WarEnterData constructor!");
            
        }
        
		
        
		
        

        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetLegionUnit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
			
            try {
                
                {
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    int _idx = LuaAPI.xlua_tointeger(L, 3);
                    
                    Games.Wars.WarEnterUnitData gen_ret = gen_to_be_invoked.GetLegionUnit( _id, _idx );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_deathGrading(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.deathGrading);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ownLegion(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ownLegion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_isFirstTutorial(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isFirstTutorial);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_vs(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.vs);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_stageId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.stageId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ownRoleId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ownRoleId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_groupList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.groupList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_mainbaseList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mainbaseList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_initUnitList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.initUnitList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_initOhterUnitList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.initOhterUnitList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_activityType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.PushGamesWarsActivityType(L, gen_to_be_invoked.activityType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_monsterLiveTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.monsterLiveTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_monsterAllCount(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.monsterAllCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ownLegionId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ownLegionId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_hostLegionId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.hostLegionId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_otherLegionId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.otherLegionId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ownTowerList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ownTowerList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_stageLevel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
			    Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.stageLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_isFirstTutorial(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isFirstTutorial = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_vs(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                Games.Wars.WarVSMode gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.vs = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_stageId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stageId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ownRoleId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ownRoleId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_groupList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.groupList = (System.Collections.Generic.List<Games.Wars.WarEnterGroupData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterGroupData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_mainbaseList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mainbaseList = (System.Collections.Generic.List<Games.Wars.WarEnterMainbaseData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterMainbaseData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_initUnitList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.initUnitList = (System.Collections.Generic.List<Games.Wars.WarEnterUnitData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterUnitData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_initOhterUnitList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.initOhterUnitList = (System.Collections.Generic.List<Games.Wars.WarEnterUnitData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterUnitData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_activityType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                Games.Wars.ActivityType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.activityType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_monsterLiveTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.monsterLiveTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_monsterAllCount(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.monsterAllCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ownLegionId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ownLegionId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_hostLegionId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.hostLegionId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_otherLegionId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.otherLegionId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ownTowerList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ownTowerList = (System.Collections.Generic.List<Games.Wars.WarEnterUnitData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Games.Wars.WarEnterUnitData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_stageLevel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Games.Wars.WarEnterData gen_to_be_invoked = (Games.Wars.WarEnterData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stageLevel = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
