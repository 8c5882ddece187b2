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
            // System.Object comes first and UnityEngine.Object soon after. Base types are
            // registered before the derived types that follow. Lazy loading does not strictly
            // require this order, but keeping base types grouped first makes inheritance easy to
            // check.
            // Only the closed type List<int> has a wrapper. Other List<T> instantiations are not
            // covered by this entry. To expose one, it needs its own type and loader pair.
            // Game-specific types start here. Each one needs a matching __Register in its wrap
            // class, or this file will not compile.
            // An interface is registered here as a wrapped type, which gives Lua access to its
            // members on C# objects. That is separate from the interface bridges at the end of
            // Init, which let Lua tables implement an interface.
            // These two DOTween types carry the 46 suffix and hold the UI-related shortcuts. They
            // are listed apart from the other DOTween types, but they are registered the same way.
            type = typeof(Game);
            __translator.DelayWrapLoader(type, GameWrap.__Register);
            // A nested type is registered separately from the type that contains it. The entry for
            // UILayer does not expose UILayer.Layer to Lua by itself.
            // The wrapper class names use a different prefix from the C# namespace. Both names are
            // used as they stand. Renaming one side without the other breaks compilation here.
            type = typeof(Games.VersionSettingConfig);
            __translator.DelayWrapLoader(type, GamesVersionSettingConfigWrap.__Register);
            type = typeof(GameGM);
            __translator.DelayWrapLoader(type, GameGMWrap.__Register);
            // The lowercase name bit is the actual C# type name. It is not a Lua keyword or
            // library alias, and it must keep matching the class exactly.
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
            // The type name is spelled AudioWindowype, and its wrapper uses the same spelling.
            // Correcting the spelling in one place only will break the reference.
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
            // This wrapper covers JSONNode itself. Any derived node types Lua receives are reached
            // through this wrapper unless they are registered separately.
            type = typeof(PorotoLuaCall);
            __translator.DelayWrapLoader(type, PorotoLuaCallWrap.__Register);
            // UnityEngine.UI component types are registered one by one. A UI type missing from
            // this list is not covered by a wrapper here.
            type = typeof(SpriteCache);
            __translator.DelayWrapLoader(type, SpriteCacheWrap.__Register);
            // Battle types follow. The enter-data classes are listed individually, so adding a new
            // data class also means adding its pair here.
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
            // Test and tutorial types are registered in the same way as gameplay types. Removing
            // one of these lines also removes that type's wrapper from every Lua environment.
            // This enum is nested inside DrivenClass, so it gets its own entry, just as
            // UILayer.Layer does.
			
			
			// Bridge creators are separate from the type loaders above. They let a Lua table stand
			// in wherever C# expects one of these interfaces. The creator for
			// System.Collections.IEnumerator is what allows a Lua table to be handed to C# code
			// that expects an IEnumerator.
            // The bridged interfaces here are nested inside LuaPanel and LuaView. Each one is
            // registered by its nested type, not by the outer class.
            __translator.AddInterfaceBridgeCreator(typeof(LuaPanel.BasePanel), LuaPanelBasePanelBridge.__Create);
            __translator.AddInterfaceBridgeCreator(typeof(LuaView.BaseView), LuaViewBaseViewBridge.__Create);
            // Each interface maps to exactly one bridge creator. Converting a Lua table to an
            // interface missing from this list is not covered by these bridges.
        }
    }
}
