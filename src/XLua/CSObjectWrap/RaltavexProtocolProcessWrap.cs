/*
 * Exposes a RaltavexProtocolProcess handler to Lua scripts under xLua. __Register fills a
 * per-object table of methods, a getter and a setter, plus a class table whose constructor is
 * __CreateInstance. Every callback finds the ObjectTranslator for the calling Lua state and takes
 * the handler object from slot 1. It then converts the remaining slots to the C# parameter types
 * in declaration order and forwards the call. A C# exception raised inside a callback's try block
 * becomes a Lua error carrying the exception text, so scripts see it through pcall or their error
 * handler.
 */
using System;
using System.Collections.Generic;
using XLua;
using MessageProtocol;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Binds RaltavexProtocolProcess to Lua: each static method below reads its arguments from the
    /// Lua stack, calls the matching instance method, and returns how many values it pushed back.
    /// Lua calls them with colon syntax, so stack slot 1 always holds the receiver and real
    /// arguments start at slot 2.
    /// </summary>
    public class RaltavexProtocolProcessWrap 
    {
        /// <summary>
        /// Runs once per Lua state being set up. It fills the object half first (members reached
        /// through a handler instance) and then the class half (members reached through the type).
        /// Callbacks can only be reached from a state after this has run for it.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator maps between C# objects and Lua userdata for this particular state.
			// Every callback below repeats this lookup because the callbacks are static and
			// receive nothing but L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(RaltavexProtocolProcess);
			// The four trailing counts are 0 metamethods, 25 methods, 1 getter and 1 setter. They
			// match the registrations that follow, so adjust them together when an entry is added
			// or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 25, 1, 1);
			
			// The quoted string is the only link between a Lua-side name and its callback. A
			// script calls handler:on_hint_message(id), and that lookup succeeds only if this
			// string matches.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_hint_message", _m_on_hint_message);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_char_list_to_client", _m_on_char_list_to_client);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_add_char_to_charlist_client", _m_on_add_char_to_charlist_client);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_delete_char", _m_on_tell_delete_char);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_account_has_gameing_char_only_use_it", _m_on_account_has_gameing_char_only_use_it);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_client_load_data", _m_on_tell_client_load_data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_char_data", _m_on_tell_char_data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_client_load_map", _m_on_tell_client_load_map);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_client_enter_game", _m_on_tell_client_enter_game);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_recharge_succeed_add_gold", _m_on_recharge_succeed_add_gold);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_client_add_gold", _m_on_tell_client_add_gold);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_client_dec_gold", _m_on_tell_client_dec_gold);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_client_add_money", _m_on_tell_client_add_money);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_tell_client_dec_money", _m_on_tell_client_dec_money);
			// This and the following entries are registered the same way as the ones above. Lua
			// reaches each by the exact string given, and each callback's stack layout is fixed by
			// its C# parameter list.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_rsp_room_start_battle", _m_on_rsp_room_start_battle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_rsp_start_match", _m_on_rsp_start_match);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_notify_add_player", _m_on_notify_add_player);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_notify_match_success", _m_on_notify_match_success);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_rsp_tell_ready", _m_on_rsp_tell_ready);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_notify_start_battle", _m_on_notify_start_battle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_rsp_tell_start_battle_ready", _m_on_rsp_tell_start_battle_ready);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_notify_enter_battle", _m_on_notify_enter_battle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_notify_frame_update", _m_on_notify_frame_update);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_rsp_end_battle", _m_on_rsp_end_battle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "on_notify_battle_result", _m_on_notify_battle_result);
			
			
			// Reading handler.net from Lua runs _g_get_net. Assigning to it goes through the
			// setter registered next.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "net", _g_get_net);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "net", _s_set_net);
            
			// No custom indexer or array-access functions are supplied. Member access therefore
			// resolves through the method, getter and setter entries registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the Lua-side constructor. The 1 leaves room for the single
		    // class field that follows, and there are no static methods or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Publishes the System.Type itself on the class table, so Lua code can hand it to C#
			// APIs that take a Type argument.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RaltavexProtocolProcess));
			
			
            // Closes the class table. Only after this does RaltavexProtocolProcess(net) from Lua
            // route to __CreateInstance.
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Marks the method as a native callback so it can be invoked from the Lua runtime on
        /// ahead-of-time compiled platforms such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // A Lua call RaltavexProtocolProcess(net) arrives with the class table in slot 1 and
            // net in slot 2. That is why the test below expects exactly two stack entries.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Any other argument count, or a slot 2 that cannot be assigned to RaltavexNet,
                // skips this block and ends in the "invalid arguments" error below. There is no
                // parameterless overload.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<RaltavexNet>(L, 2))
                {
                    // The Assignable test has already vetted slot 2. This conversion relies on
                    // that check instead of validating again.
                    RaltavexNet _net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
                    
                    RaltavexProtocolProcess gen_ret = new RaltavexProtocolProcess(_net);
                    // Wraps the new handler as Lua userdata. The 1 returned tells Lua that exactly
                    // one result sits on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not come back normally. The return only
                // gives the method a value of the right type. The message appends the exception's
                // full text, including its type and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached on any argument mismatch. For example, RaltavexProtocolProcess() leaves only
            // one stack entry, and passing a number in slot 2 fails the Assignable test.
            return LuaAPI.luaL_error(L, "invalid arguments to RaltavexProtocolProcess constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_hint_message(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is cast from slot 1 with no type check, and the cast sits before the
            // try. Only the argument conversion and the call that follow are turned into Lua
            // errors by the catch below.
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // xlua_tointeger yields an int, and the short cast keeps only its low 16 bits.
                    // A Lua value of 40000 therefore reaches the handler as 40000 - 65536 =
                    // -25536. No type check is made on slot 2 before conversion.
                    short _message_id = (short)LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.on_hint_message( _message_id );
                    
                    
                    
                    // Zero results are pushed, so the Lua call expression evaluates to nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Every method callback ends with this same catch. It turns any exception thrown
                // while converting slot 2 or running the handler into a Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_char_list_to_client(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // Slot 2 is converted through the translator into List<CharInfo>. The wrapper
                    // neither inspects nor filters the list, so an empty list reaches
                    // on_char_list_to_client unchanged.
                    System.Collections.Generic.List<MessageProtocol.CharInfo> _charlist = (System.Collections.Generic.List<MessageProtocol.CharInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<MessageProtocol.CharInfo>));
                    
                    gen_to_be_invoked.on_char_list_to_client( _charlist );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_add_char_to_charlist_client(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // A single CharInfo is taken from slot 2 through the translator. The handler
                    // receives whatever that conversion yields, with no null test here.
                    MessageProtocol.CharInfo _c = (MessageProtocol.CharInfo)translator.GetObject(L, 2, typeof(MessageProtocol.CharInfo));
                    
                    gen_to_be_invoked.on_add_char_to_charlist_client( _c );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_delete_char(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // lua_toint64 keeps the full 64-bit range. An id such as 5000000000 survives
                    // intact, whereas the int returned by xlua_tointeger cannot hold it.
                    long _chardbid = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.on_tell_delete_char( _chardbid );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_account_has_gameing_char_only_use_it(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // Read as a 64-bit integer for the same reason as the delete callback: the
                    // character id must keep its full range.
                    long _chardbid = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.on_account_has_gameing_char_only_use_it( _chardbid );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_client_load_data(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    
                    // No slots past the receiver are read. Any extra arguments a Lua script passes
                    // are ignored.
                    gen_to_be_invoked.on_tell_client_load_data(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_char_data(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The four arguments occupy slots 2 to 5 in the C# parameter order. A script
                    // must call handler:on_tell_char_data(session, version, chardbid, charobj) in
                    // exactly that order. The first three are read as 64-bit integers.
                    long _notifyrpcsession = LuaAPI.lua_toint64(L, 2);
                    long _versionid = LuaAPI.lua_toint64(L, 3);
                    long _chardbid = LuaAPI.lua_toint64(L, 4);
                    // Slot 5 is the only non-numeric argument and goes through the translator as a
                    // CharDataObj.
                    MessageProtocol.CharDataObj _charobj = (MessageProtocol.CharDataObj)translator.GetObject(L, 5, typeof(MessageProtocol.CharDataObj));
                    
                    gen_to_be_invoked.on_tell_char_data( _notifyrpcsession, _versionid, _chardbid, _charobj );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_client_load_map(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // All three values are plain ints read from consecutive slots. For example,
                    // handler:on_tell_client_load_map(7, 120, -40) yields mapresid 7, mapx 120 and
                    // mapz -40.
                    int _mapresid = LuaAPI.xlua_tointeger(L, 2);
                    int _mapx = LuaAPI.xlua_tointeger(L, 3);
                    int _mapz = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.on_tell_client_load_map( _mapresid, _mapx, _mapz );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_client_enter_game(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    
                    // Like the load-data callback, this takes no arguments beyond the receiver.
                    gen_to_be_invoked.on_tell_client_enter_game(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_recharge_succeed_add_gold(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The gold amount is read as a 64-bit integer, so totals beyond the int range
                    // pass through without truncation.
                    long _gold = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.on_recharge_succeed_add_gold( _gold );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_client_add_gold(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The amount is forwarded exactly as given. The wrapper does not check its
                    // sign or range.
                    long _gold = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.on_tell_client_add_gold( _gold );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_client_dec_gold(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The decrease is passed as the value Lua supplies, not negated here. Any
                    // subtraction happens inside on_tell_client_dec_gold.
                    long _gold = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.on_tell_client_dec_gold( _gold );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_client_add_money(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // Money, like gold, travels as a 64-bit integer taken straight from slot 2.
                    long _money = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.on_tell_client_add_money( _money );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_tell_client_dec_money(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The amount is again forwarded without any sign check, as with the gold
                    // decrease.
                    long _money = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.on_tell_client_dec_money( _money );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_rsp_room_start_battle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The result code is read as an int from slot 2 and passed on uninterpreted.
                    int _retcode = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.on_rsp_room_start_battle( _retcode );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_rsp_start_match(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    int _retcode = LuaAPI.xlua_tointeger(L, 2);
                    // The second argument is read as a Lua string. The wrapper does no parsing of
                    // its contents.
                    string _timepars = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.on_rsp_start_match( _retcode, _timepars );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_notify_add_player(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    int _team = LuaAPI.xlua_tointeger(L, 2);
                    int _id = LuaAPI.xlua_tointeger(L, 3);
                    // Team and id are ints in slots 2 and 3. The RoomPlayerInfo object comes from
                    // slot 4 through the translator.
                    MessageProtocol.RoomPlayerInfo _info = (MessageProtocol.RoomPlayerInfo)translator.GetObject(L, 4, typeof(MessageProtocol.RoomPlayerInfo));
                    
                    gen_to_be_invoked.on_notify_add_player( _team, _id, _info );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_notify_match_success(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // A single int from slot 2 is the only argument.
                    int _second = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.on_notify_match_success( _second );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_rsp_tell_ready(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    int _teamflag = LuaAPI.xlua_tointeger(L, 2);
                    // Slot 2 holds an int flag and slot 3 a string, matching the int-then-string
                    // layout of the other result callbacks.
                    string _info = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.on_rsp_tell_ready( _teamflag, _info );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_notify_start_battle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    
                    // Takes no arguments beyond the receiver, so only slot 1 is touched.
                    gen_to_be_invoked.on_notify_start_battle(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_rsp_tell_start_battle_ready(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    int _retcode = LuaAPI.xlua_tointeger(L, 2);
                    // Same layout as on_rsp_tell_ready: an int code in slot 2 followed by a string
                    // in slot 3.
                    string _info = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.on_rsp_tell_start_battle_ready( _retcode, _info );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_notify_enter_battle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The only argument is a string read from slot 2.
                    string _matchinfo = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.on_notify_enter_battle( _matchinfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_notify_frame_update(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // Eight arguments fill slots 2 to 9. Frame id and delay are unsigned 32-bit
                    // values read with xlua_touint.
                    uint _serverframeid = LuaAPI.xlua_touint(L, 2);
                    uint _delay = LuaAPI.xlua_touint(L, 3);
                    // The frame payload arrives as a Lua string in slot 4, sitting between the two
                    // unsigned reads.
                    string _framedata = LuaAPI.lua_tostring(L, 4);
                    // The seed in slot 5 is the third unsigned 32-bit value.
                    uint _seed = LuaAPI.xlua_touint(L, 5);
                    // The last four values, slots 6 to 9, are all read as 64-bit integers.
                    // Reordering the C# parameters would shift every slot after the change.
                    long _chaprocessid = LuaAPI.lua_toint64(L, 6);
                    long _serverstate = LuaAPI.lua_toint64(L, 7);
                    long _leftsecond = LuaAPI.lua_toint64(L, 8);
                    long _teamcampid = LuaAPI.lua_toint64(L, 9);
                    
                    gen_to_be_invoked.on_notify_frame_update( _serverframeid, _delay, _framedata, _seed, _chaprocessid, _serverstate, _leftsecond, _teamcampid );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_rsp_end_battle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // An int code in slot 2 and a string in slot 3, in the same order as the other
                    // result callbacks.
                    int _retcode = LuaAPI.xlua_tointeger(L, 2);
                    string _info = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.on_rsp_end_battle( _retcode, _info );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_on_notify_battle_result(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
            try {
			
                
                {
                    // The order here is reversed from the other result callbacks: the string comes
                    // first in slot 2 and the int win flag second in slot 3. A script must pass
                    // (info, winflag).
                    string _info = LuaAPI.lua_tostring(L, 2);
                    int _winflag = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.on_notify_battle_result( _info, _winflag );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
        /// <summary>
        /// Runs when Lua reads handler.net. Unlike the method callbacks, it looks up the receiver
        /// inside the try, so a bad receiver also becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_net(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
			
                    // Pushes the current net value through the translator, so a null net appears
                    // in Lua as nil.
                    translator.Push(L, gen_to_be_invoked.net);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value was pushed on the success path, so one result is reported.
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_net(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is the handler being assigned to. Slot 2 holds the value from the
                // right-hand side of handler.net = value.
                RaltavexProtocolProcess gen_to_be_invoked = (RaltavexProtocolProcess)translator.FastGetCSObj(L, 1);
				// Assigning nil, or a value that cannot convert to RaltavexNet, stores null. Later
				// calls on the handler that use the connection would then see a null net.
				gen_to_be_invoked.net = (RaltavexNet)translator.GetObject(L, 2, typeof(RaltavexNet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment produces no Lua results, so nothing is pushed.
            return 0;
        }
        
		
		
		
		
    }
}
