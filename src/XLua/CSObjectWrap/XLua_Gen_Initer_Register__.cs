namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
    
    public class XLua_Gen_Initer_Register__
    {
        
        static XLua_Gen_Initer_Register__()
        {
            // A static constructor runs at most once per application domain, so Init is added to
            // LuaEnv's initer list exactly once, however many Lua environments the game creates.
            // LuaEnv runs its initers when an environment is constructed. An environment built
            // before this type is initialized would not receive any of the loaders below.
            XLua.LuaEnv.AddIniter(Init);
        }
        
        
        /// <summary>
        /// Called once for each LuaEnv with that environment's own translator. Every registration
        /// here is per environment, and nothing is shared between two LuaEnv instances. Each
        /// DelayWrapLoader call only records a type-to-loader pair. The wrapper's __Register method
        /// runs the first time Lua touches that type, so the cost of building a type's metatable is
        /// paid on first use rather than at startup.
        /// </summary>
        private static void Init(LuaEnv luaenv, ObjectTranslator translator)
        {
            ObjectTranslator __translator = translator;
            // One variable is reused for every pair. Each assignment must stay directly above the
            // DelayWrapLoader call that uses it. If the pairs are reordered or a line is dropped,
            // a wrapper gets registered under the wrong type with no error at this point. The
            // mismatch shows up later as wrong members when Lua uses that type.
            System.Type type;
            // Game-specific types start here. Each one needs a matching __Register in its wrap
            // class, or this file will not compile.
            type = typeof(Game);
            __translator.DelayWrapLoader(type, GameWrap.__Register);
            // The wrapper class names use a different prefix from the C# namespace. Both names are
            // used as they stand. Renaming one side without the other breaks compilation here.
            type = typeof(Games.VersionSettingConfig);
            __translator.DelayWrapLoader(type, GamesVersionSettingConfigWrap.__Register);
            type = typeof(GameGM);
            __translator.DelayWrapLoader(type, GameGMWrap.__Register);
            type = typeof(BitUtils);
            __translator.DelayWrapLoader(type, BitUtilsWrap.__Register);
            type = typeof(StringUtils);
            __translator.DelayWrapLoader(type, StringUtilsWrap.__Register);
            type = typeof(com.daldaro.UIUtil);
            __translator.DelayWrapLoader(type, comihaiuUIUtilWrap.__Register);
            type = typeof(com.daldaro.AudioManager);
            __translator.DelayWrapLoader(type, comihaiuAudioManagerWrap.__Register);
            type = typeof(com.daldaro.AudioSetting);
            __translator.DelayWrapLoader(type, comihaiuAudioSettingWrap.__Register);
            type = typeof(Http);
            __translator.DelayWrapLoader(type, HttpWrap.__Register);
            type = typeof(GameGM_Log);
            __translator.DelayWrapLoader(type, GameGM_LogWrap.__Register);
            type = typeof(PrefabText);
            __translator.DelayWrapLoader(type, PrefabTextWrap.__Register);
            type = typeof(RaltavexNet);
            __translator.DelayWrapLoader(type, RaltavexNetWrap.__Register);
            type = typeof(RaltavexRole);
            __translator.DelayWrapLoader(type, RaltavexRoleWrap.__Register);
            type = typeof(RaltavexNetEvent);
            __translator.DelayWrapLoader(type, RaltavexNetEventWrap.__Register);
            type = typeof(RaltavexProtocolProcess);
            __translator.DelayWrapLoader(type, RaltavexProtocolProcessWrap.__Register);
            type = typeof(RaltavexLogin);
            __translator.DelayWrapLoader(type, RaltavexLoginWrap.__Register);
            type = typeof(RaltavexNetConnect);
            __translator.DelayWrapLoader(type, RaltavexNetConnectWrap.__Register);
            type = typeof(PorotoLuaCall);
            __translator.DelayWrapLoader(type, PorotoLuaCallWrap.__Register);
            type = typeof(SpriteCache);
            __translator.DelayWrapLoader(type, SpriteCacheWrap.__Register);
            // Battle types follow. The enter-data classes are listed individually, so adding a new
            // data class also means adding its pair here.
            type = typeof(Games.Wars.War);
            __translator.DelayWrapLoader(type, GamesWarsWarWrap.__Register);
            type = typeof(Games.Wars.WarEnterData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterDataWrap.__Register);
            type = typeof(Games.Wars.WarEnterLegionData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterLegionDataWrap.__Register);
            type = typeof(Games.Wars.RoleInfo);
            __translator.DelayWrapLoader(type, GamesWarsRoleInfoWrap.__Register);
            type = typeof(Games.Wars.WarEnterPVEData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterPVEDataWrap.__Register);
            type = typeof(Games.Wars.WarEnterPVELegionData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterPVELegionDataWrap.__Register);
            // LuaPanel and LuaView are registered both as wrapped types, here, and through their
            // nested BasePanel and BaseView interfaces as bridges below. Both registrations are
            // needed for Lua to call into those types and to supply implementations of those
            // interfaces.
            type = typeof(LuaPanel);
            __translator.DelayWrapLoader(type, LuaPanelWrap.__Register);
            type = typeof(LuaView);
            __translator.DelayWrapLoader(type, LuaViewWrap.__Register);
			
			
			// Bridge creators are separate from the type loaders above. They let a Lua table stand
			// in wherever C# expects one of these interfaces.
            // The bridged interfaces here are nested inside LuaPanel and LuaView. Each one is
            // registered by its nested type, not by the outer class.
            __translator.AddInterfaceBridgeCreator(typeof(LuaPanel.BasePanel), LuaPanelBasePanelBridge.__Create);
            __translator.AddInterfaceBridgeCreator(typeof(LuaView.BaseView), LuaViewBaseViewBridge.__Create);
            // Each interface maps to exactly one bridge creator. Converting a Lua table to an
            // interface missing from this list is not covered by these bridges.
        }
    }
}
