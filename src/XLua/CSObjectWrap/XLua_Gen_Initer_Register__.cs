/*
 * Connects generated Lua wrapper classes and interface bridges to the xLua runtime. The static
 * constructor hands Init to LuaEnv.AddIniter. Init receives an environment and its
 * ObjectTranslator, and does all of its registration through that translator. It first pairs each
 * exported C# type with its wrap class's __Register method, then adds bridge creators for two
 * interfaces.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
    
    public class XLua_Gen_Initer_Register__
    {
        
        /// <summary>
        /// A static constructor runs once, before the class is first used. Init is therefore handed
        /// to LuaEnv only after something touches this type.
        /// </summary>
        static XLua_Gen_Initer_Register__()
        {
            XLua.LuaEnv.AddIniter(Init);
        }
        
        
        /// <summary>
        /// Registers against the translator passed in rather than a shared one, so each
        /// environment's translator is set up on its own.
        /// </summary>
        private static void Init(LuaEnv luaenv, ObjectTranslator translator)
        {
            // __Register is passed as a method group and is not called here. No wrapper code runs
            // inside Init; only the pairing of type and loader is handed to DelayWrapLoader.
            translator.DelayWrapLoader(typeof(Game), GameWrap.__Register);
            // Namespaced types are keyed by their full type, while the wrap class name runs the
            // namespace parts together without dots.
            translator.DelayWrapLoader(typeof(Games.VersionSettingConfig), GamesVersionSettingConfigWrap.__Register);
            translator.DelayWrapLoader(typeof(GameGM), GameGMWrap.__Register);
            translator.DelayWrapLoader(typeof(BitUtils), BitUtilsWrap.__Register);
            translator.DelayWrapLoader(typeof(StringUtils), StringUtilsWrap.__Register);
            translator.DelayWrapLoader(typeof(com.daldaro.UIUtil), comihaiuUIUtilWrap.__Register);
            translator.DelayWrapLoader(typeof(com.daldaro.AudioManager), comihaiuAudioManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(com.daldaro.AudioSetting), comihaiuAudioSettingWrap.__Register);
            translator.DelayWrapLoader(typeof(Http), HttpWrap.__Register);
            translator.DelayWrapLoader(typeof(GameGM_Log), GameGM_LogWrap.__Register);
            translator.DelayWrapLoader(typeof(PrefabText), PrefabTextWrap.__Register);
            translator.DelayWrapLoader(typeof(RaltavexNet), RaltavexNetWrap.__Register);
            translator.DelayWrapLoader(typeof(RaltavexRole), RaltavexRoleWrap.__Register);
            translator.DelayWrapLoader(typeof(RaltavexNetEvent), RaltavexNetEventWrap.__Register);
            translator.DelayWrapLoader(typeof(RaltavexProtocolProcess), RaltavexProtocolProcessWrap.__Register);
            translator.DelayWrapLoader(typeof(RaltavexLogin), RaltavexLoginWrap.__Register);
            translator.DelayWrapLoader(typeof(RaltavexNetConnect), RaltavexNetConnectWrap.__Register);
            translator.DelayWrapLoader(typeof(PorotoLuaCall), PorotoLuaCallWrap.__Register);
            translator.DelayWrapLoader(typeof(SpriteCache), SpriteCacheWrap.__Register);
            // A type with no line in this list gets no loader from Init.
            translator.DelayWrapLoader(typeof(Games.Wars.War), GamesWarsWarWrap.__Register);
            translator.DelayWrapLoader(typeof(Games.Wars.WarEnterData), GamesWarsWarEnterDataWrap.__Register);
            translator.DelayWrapLoader(typeof(Games.Wars.WarEnterLegionData), GamesWarsWarEnterLegionDataWrap.__Register);
            translator.DelayWrapLoader(typeof(Games.Wars.RoleInfo), GamesWarsRoleInfoWrap.__Register);
            translator.DelayWrapLoader(typeof(Games.Wars.WarEnterPVEData), GamesWarsWarEnterPVEDataWrap.__Register);
            translator.DelayWrapLoader(typeof(Games.Wars.WarEnterPVELegionData), GamesWarsWarEnterPVELegionDataWrap.__Register);
            translator.DelayWrapLoader(typeof(LuaPanel), LuaPanelWrap.__Register);
            translator.DelayWrapLoader(typeof(LuaView), LuaViewWrap.__Register);
			
			
			// Bridge creators are separate from the type loaders above. They let a Lua table stand
			// in wherever C# expects one of these interfaces.
            // The bridged interfaces here are nested inside LuaPanel and LuaView. Each one is
            // registered by its nested type, not by the outer class.
            translator.AddInterfaceBridgeCreator(typeof(LuaPanel.BasePanel), LuaPanelBasePanelBridge.__Create);
            // Like the loaders, __Create is passed uncalled, so no bridge object is built while
            // Init runs.
            translator.AddInterfaceBridgeCreator(typeof(LuaView.BaseView), LuaViewBaseViewBridge.__Create);
        }
    }
}
