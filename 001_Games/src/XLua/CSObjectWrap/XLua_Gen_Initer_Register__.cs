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
            type = typeof(object);
            __translator.DelayWrapLoader(type,SystemObjectWrap.__Register);
            type = typeof(UnityEngine.Object);
            __translator.DelayWrapLoader(type, UnityEngineObjectWrap.__Register);
            type = typeof(UnityEngine.Vector2);
            __translator.DelayWrapLoader(type, UnityEngineVector2Wrap.__Register);
            type = typeof(UnityEngine.Vector3);
            __translator.DelayWrapLoader(type, UnityEngineVector3Wrap.__Register);
            type = typeof(UnityEngine.Vector4);
            __translator.DelayWrapLoader(type, UnityEngineVector4Wrap.__Register);
            type = typeof(UnityEngine.Quaternion);
            __translator.DelayWrapLoader(type, UnityEngineQuaternionWrap.__Register);
            type = typeof(UnityEngine.Color);
            __translator.DelayWrapLoader(type, UnityEngineColorWrap.__Register);
            type = typeof(UnityEngine.Color32);
            __translator.DelayWrapLoader(type, UnityEngineColor32Wrap.__Register);
            type = typeof(UnityEngine.Ray);
            __translator.DelayWrapLoader(type, UnityEngineRayWrap.__Register);
            type = typeof(UnityEngine.Bounds);
            __translator.DelayWrapLoader(type, UnityEngineBoundsWrap.__Register);
            type = typeof(UnityEngine.Ray2D);
            __translator.DelayWrapLoader(type, UnityEngineRay2DWrap.__Register);
            type = typeof(UnityEngine.Time);
            __translator.DelayWrapLoader(type, UnityEngineTimeWrap.__Register);
            type = typeof(UnityEngine.GameObject);
            __translator.DelayWrapLoader(type, UnityEngineGameObjectWrap.__Register);
            type = typeof(UnityEngine.Component);
            __translator.DelayWrapLoader(type, UnityEngineComponentWrap.__Register);
            type = typeof(UnityEngine.Behaviour);
            __translator.DelayWrapLoader(type, UnityEngineBehaviourWrap.__Register);
            type = typeof(UnityEngine.Transform);
            __translator.DelayWrapLoader(type, UnityEngineTransformWrap.__Register);
            type = typeof(UnityEngine.Resources);
            __translator.DelayWrapLoader(type, UnityEngineResourcesWrap.__Register);
            type = typeof(UnityEngine.TextAsset);
            __translator.DelayWrapLoader(type, UnityEngineTextAssetWrap.__Register);
            type = typeof(UnityEngine.Keyframe);
            __translator.DelayWrapLoader(type, UnityEngineKeyframeWrap.__Register);
            type = typeof(UnityEngine.AnimationCurve);
            __translator.DelayWrapLoader(type, UnityEngineAnimationCurveWrap.__Register);
            type = typeof(UnityEngine.AnimationClip);
            __translator.DelayWrapLoader(type, UnityEngineAnimationClipWrap.__Register);
            type = typeof(UnityEngine.MonoBehaviour);
            __translator.DelayWrapLoader(type, UnityEngineMonoBehaviourWrap.__Register);
            type = typeof(UnityEngine.ParticleSystem);
            __translator.DelayWrapLoader(type, UnityEngineParticleSystemWrap.__Register);
            type = typeof(UnityEngine.SkinnedMeshRenderer);
            __translator.DelayWrapLoader(type, UnityEngineSkinnedMeshRendererWrap.__Register);
            type = typeof(UnityEngine.Renderer);
            __translator.DelayWrapLoader(type, UnityEngineRendererWrap.__Register);
            type = typeof(UnityEngine.CanvasGroup);
            __translator.DelayWrapLoader(type, UnityEngineCanvasGroupWrap.__Register);
            type = typeof(UnityEngine.RectTransform);
            __translator.DelayWrapLoader(type, UnityEngineRectTransformWrap.__Register);
            type = typeof(UnityEngine.WWW);
            __translator.DelayWrapLoader(type, UnityEngineWWWWrap.__Register);
            type = typeof(UnityEngine.WaitForSeconds);
            __translator.DelayWrapLoader(type, UnityEngineWaitForSecondsWrap.__Register);
            type = typeof(UnityEngine.WaitForEndOfFrame);
            __translator.DelayWrapLoader(type, UnityEngineWaitForEndOfFrameWrap.__Register);
            // Only the closed type List<int> has a wrapper. Other List<T> instantiations are not
            // covered by this entry. To expose one, it needs its own type and loader pair.
            type = typeof(System.Collections.Generic.List<int>);
            __translator.DelayWrapLoader(type, SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register);
            type = typeof(UnityEngine.Debug);
            __translator.DelayWrapLoader(type, UnityEngineDebugWrap.__Register);
            type = typeof(UnityEngine.Input);
            __translator.DelayWrapLoader(type, UnityEngineInputWrap.__Register);
            type = typeof(UnityEngine.KeyCode);
            __translator.DelayWrapLoader(type, UnityEngineKeyCodeWrap.__Register);
            type = typeof(UnityEngine.Mathf);
            __translator.DelayWrapLoader(type, UnityEngineMathfWrap.__Register);
            type = typeof(UnityEngine.SceneManagement.SceneManager);
            __translator.DelayWrapLoader(type, UnityEngineSceneManagementSceneManagerWrap.__Register);
            type = typeof(UnityEngine.SceneManagement.Scene);
            __translator.DelayWrapLoader(type, UnityEngineSceneManagementSceneWrap.__Register);
            type = typeof(UnityEngine.Application);
            __translator.DelayWrapLoader(type, UnityEngineApplicationWrap.__Register);
            type = typeof(UnityEngine.NetworkReachability);
            __translator.DelayWrapLoader(type, UnityEngineNetworkReachabilityWrap.__Register);
            type = typeof(UnityEngine.EventSystems.EventSystem);
            __translator.DelayWrapLoader(type, UnityEngineEventSystemsEventSystemWrap.__Register);
            // Game-specific types start here. Each one needs a matching __Register in its wrap
            // class, or this file will not compile.
            type = typeof(UIProgress);
            __translator.DelayWrapLoader(type, UIProgressWrap.__Register);
            type = typeof(UGUISpriteAnimation);
            __translator.DelayWrapLoader(type, UGUISpriteAnimationWrap.__Register);
            type = typeof(EventTools);
            __translator.DelayWrapLoader(type, EventToolsWrap.__Register);
            type = typeof(System.Convert);
            __translator.DelayWrapLoader(type, SystemConvertWrap.__Register);
            type = typeof(DG.Tweening.DOTween);
            __translator.DelayWrapLoader(type, DGTweeningDOTweenWrap.__Register);
            type = typeof(DG.Tweening.Tweener);
            __translator.DelayWrapLoader(type, DGTweeningTweenerWrap.__Register);
            type = typeof(DG.Tweening.Tween);
            __translator.DelayWrapLoader(type, DGTweeningTweenWrap.__Register);
            type = typeof(DG.Tweening.AutoPlay);
            __translator.DelayWrapLoader(type, DGTweeningAutoPlayWrap.__Register);
            type = typeof(DG.Tweening.AxisConstraint);
            __translator.DelayWrapLoader(type, DGTweeningAxisConstraintWrap.__Register);
            type = typeof(DG.Tweening.LogBehaviour);
            __translator.DelayWrapLoader(type, DGTweeningLogBehaviourWrap.__Register);
            type = typeof(DG.Tweening.PathMode);
            __translator.DelayWrapLoader(type, DGTweeningPathModeWrap.__Register);
            type = typeof(DG.Tweening.PathType);
            __translator.DelayWrapLoader(type, DGTweeningPathTypeWrap.__Register);
            type = typeof(DG.Tweening.RotateMode);
            __translator.DelayWrapLoader(type, DGTweeningRotateModeWrap.__Register);
            type = typeof(DG.Tweening.ScrambleMode);
            __translator.DelayWrapLoader(type, DGTweeningScrambleModeWrap.__Register);
            type = typeof(DG.Tweening.TweenType);
            __translator.DelayWrapLoader(type, DGTweeningTweenTypeWrap.__Register);
            type = typeof(DG.Tweening.UpdateType);
            __translator.DelayWrapLoader(type, DGTweeningUpdateTypeWrap.__Register);
            type = typeof(DG.Tweening.Ease);
            __translator.DelayWrapLoader(type, DGTweeningEaseWrap.__Register);
            type = typeof(DG.Tweening.LoopType);
            __translator.DelayWrapLoader(type, DGTweeningLoopTypeWrap.__Register);
            type = typeof(DG.Tweening.Color2);
            __translator.DelayWrapLoader(type, DGTweeningColor2Wrap.__Register);
            type = typeof(DG.Tweening.DOVirtual);
            __translator.DelayWrapLoader(type, DGTweeningDOVirtualWrap.__Register);
            type = typeof(DG.Tweening.EaseFactory);
            __translator.DelayWrapLoader(type, DGTweeningEaseFactoryWrap.__Register);
            // An interface is registered here as a wrapped type, which gives Lua access to its
            // members on C# objects. That is separate from the interface bridges at the end of
            // Init, which let Lua tables implement an interface.
            type = typeof(DG.Tweening.IDOTweenInit);
            __translator.DelayWrapLoader(type, DGTweeningIDOTweenInitWrap.__Register);
            type = typeof(DG.Tweening.Sequence);
            __translator.DelayWrapLoader(type, DGTweeningSequenceWrap.__Register);
            type = typeof(DG.Tweening.ShortcutExtensions);
            __translator.DelayWrapLoader(type, DGTweeningShortcutExtensionsWrap.__Register);
            type = typeof(DG.Tweening.TweenExtensions);
            __translator.DelayWrapLoader(type, DGTweeningTweenExtensionsWrap.__Register);
            type = typeof(DG.Tweening.TweenParams);
            __translator.DelayWrapLoader(type, DGTweeningTweenParamsWrap.__Register);
            type = typeof(DG.Tweening.TweenSettingsExtensions);
            __translator.DelayWrapLoader(type, DGTweeningTweenSettingsExtensionsWrap.__Register);
            type = typeof(DG.Tweening.Core.DOTweenComponent);
            __translator.DelayWrapLoader(type, DGTweeningCoreDOTweenComponentWrap.__Register);
            type = typeof(DG.Tweening.Core.DOTweenSettings);
            __translator.DelayWrapLoader(type, DGTweeningCoreDOTweenSettingsWrap.__Register);
            type = typeof(DG.Tweening.Core.Easing.Bounce);
            __translator.DelayWrapLoader(type, DGTweeningCoreEasingBounceWrap.__Register);
            type = typeof(DG.Tweening.Core.Easing.EaseCurve);
            __translator.DelayWrapLoader(type, DGTweeningCoreEasingEaseCurveWrap.__Register);
            type = typeof(DG.Tweening.Core.Easing.EaseManager);
            __translator.DelayWrapLoader(type, DGTweeningCoreEasingEaseManagerWrap.__Register);
            type = typeof(DG.Tweening.Core.Easing.Flash);
            __translator.DelayWrapLoader(type, DGTweeningCoreEasingFlashWrap.__Register);
            type = typeof(DG.Tweening.Core.Enums.UpdateNotice);
            __translator.DelayWrapLoader(type, DGTweeningCoreEnumsUpdateNoticeWrap.__Register);
            type = typeof(DG.Tweening.Plugins.ColorPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsColorPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.DoublePlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsDoublePluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.FloatPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsFloatPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.IntPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsIntPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.LongPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsLongPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.PathPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsPathPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.QuaternionPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsQuaternionPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.RectOffsetPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsRectOffsetPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.RectPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsRectPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.StringPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsStringPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.UintPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsUintPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.UlongPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsUlongPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Vector2Plugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsVector2PluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Vector3ArrayPlugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsVector3ArrayPluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Vector3Plugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsVector3PluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Vector4Plugin);
            __translator.DelayWrapLoader(type, DGTweeningPluginsVector4PluginWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Core.PathCore.ControlPoint);
            __translator.DelayWrapLoader(type, DGTweeningPluginsCorePathCoreControlPointWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Core.PathCore.Path);
            __translator.DelayWrapLoader(type, DGTweeningPluginsCorePathCorePathWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.ColorOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsColorOptionsWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.FloatOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsFloatOptionsWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.OrientType);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsOrientTypeWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.PathOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsPathOptionsWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.QuaternionOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsQuaternionOptionsWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.RectOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsRectOptionsWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.StringOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsStringOptionsWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.Vector3ArrayOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsVector3ArrayOptionsWrap.__Register);
            type = typeof(DG.Tweening.Plugins.Options.VectorOptions);
            __translator.DelayWrapLoader(type, DGTweeningPluginsOptionsVectorOptionsWrap.__Register);
            // These two DOTween types carry the 46 suffix and hold the UI-related shortcuts. They
            // are listed apart from the other DOTween types, but they are registered the same way.
            type = typeof(DG.Tweening.ShortcutExtensions46);
            __translator.DelayWrapLoader(type, DGTweeningShortcutExtensions46Wrap.__Register);
            type = typeof(DG.Tweening.DOTweenUtils46);
            __translator.DelayWrapLoader(type, DGTweeningDOTweenUtils46Wrap.__Register);
            type = typeof(LuaCallCsharpFun);
            __translator.DelayWrapLoader(type, LuaCallCsharpFunWrap.__Register);
            type = typeof(Game);
            __translator.DelayWrapLoader(type, GameWrap.__Register);
            type = typeof(Games.MainThreadManager);
            __translator.DelayWrapLoader(type, GamesMainThreadManagerWrap.__Register);
            type = typeof(Games.UILayer);
            __translator.DelayWrapLoader(type, GamesUILayerWrap.__Register);
            // A nested type is registered separately from the type that contains it. The entry for
            // UILayer does not expose UILayer.Layer to Lua by itself.
            type = typeof(Games.UILayer.Layer);
            __translator.DelayWrapLoader(type, GamesUILayerLayerWrap.__Register);
            // The wrapper class names use a different prefix from the C# namespace. Both names are
            // used as they stand. Renaming one side without the other breaks compilation here.
            type = typeof(com.daldaro.AssetManager);
            __translator.DelayWrapLoader(type, comihaiuAssetManagerWrap.__Register);
            type = typeof(PlayerPrefsUtil);
            __translator.DelayWrapLoader(type, PlayerPrefsUtilWrap.__Register);
            type = typeof(Games.Setting);
            __translator.DelayWrapLoader(type, GamesSettingWrap.__Register);
            type = typeof(Games.LocalSettingConfig);
            __translator.DelayWrapLoader(type, GamesLocalSettingConfigWrap.__Register);
            type = typeof(Games.AppSettingConfig);
            __translator.DelayWrapLoader(type, GamesAppSettingConfigWrap.__Register);
            type = typeof(Games.VersionSettingConfig);
            __translator.DelayWrapLoader(type, GamesVersionSettingConfigWrap.__Register);
            type = typeof(Games.UrlSettingConfig);
            __translator.DelayWrapLoader(type, GamesUrlSettingConfigWrap.__Register);
            type = typeof(GameGM);
            __translator.DelayWrapLoader(type, GameGMWrap.__Register);
            // The lowercase name bit is the actual C# type name. It is not a Lua keyword or
            // library alias, and it must keep matching the class exactly.
            type = typeof(bit);
            __translator.DelayWrapLoader(type, bitWrap.__Register);
            type = typeof(BitUtils);
            __translator.DelayWrapLoader(type, BitUtilsWrap.__Register);
            type = typeof(StringUtils);
            __translator.DelayWrapLoader(type, StringUtilsWrap.__Register);
            type = typeof(com.daldaro.UIUtil);
            __translator.DelayWrapLoader(type, comihaiuUIUtilWrap.__Register);
            type = typeof(Timer);
            __translator.DelayWrapLoader(type, TimerWrap.__Register);
            type = typeof(com.daldaro.WindowTween);
            __translator.DelayWrapLoader(type, comihaiuWindowTweenWrap.__Register);
            type = typeof(com.daldaro.AudioManager);
            __translator.DelayWrapLoader(type, comihaiuAudioManagerWrap.__Register);
            type = typeof(com.daldaro.AudioSetting);
            __translator.DelayWrapLoader(type, comihaiuAudioSettingWrap.__Register);
            type = typeof(AudioMusicType);
            __translator.DelayWrapLoader(type, AudioMusicTypeWrap.__Register);
            // The type name is spelled AudioWindowype, and its wrapper uses the same spelling.
            // Correcting the spelling in one place only will break the reference.
            type = typeof(AudioWindowype);
            __translator.DelayWrapLoader(type, AudioWindowypeWrap.__Register);
            type = typeof(Http);
            __translator.DelayWrapLoader(type, HttpWrap.__Register);
            type = typeof(GameGM_Log);
            __translator.DelayWrapLoader(type, GameGM_LogWrap.__Register);
            type = typeof(UIImageNumber);
            __translator.DelayWrapLoader(type, UIImageNumberWrap.__Register);
            type = typeof(PrefabText);
            __translator.DelayWrapLoader(type, PrefabTextWrap.__Register);
            type = typeof(SDKStatisPlugin);
            __translator.DelayWrapLoader(type, SDKStatisPluginWrap.__Register);
            type = typeof(RaltavexNet);
            __translator.DelayWrapLoader(type, RaltavexNetWrap.__Register);
            type = typeof(RaltavexAccount);
            __translator.DelayWrapLoader(type, RaltavexAccountWrap.__Register);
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
            type = typeof(SimpleJSON.JSONNode);
            __translator.DelayWrapLoader(type, SimpleJSONJSONNodeWrap.__Register);
            type = typeof(RaltavexNetProtoLua);
            __translator.DelayWrapLoader(type, RaltavexNetProtoLuaWrap.__Register);
            type = typeof(PorotoLuaCall);
            __translator.DelayWrapLoader(type, PorotoLuaCallWrap.__Register);
            // UnityEngine.UI component types are registered one by one. A UI type missing from
            // this list is not covered by a wrapper here.
            type = typeof(UnityEngine.UI.Image);
            __translator.DelayWrapLoader(type, UnityEngineUIImageWrap.__Register);
            type = typeof(UnityEngine.UI.Text);
            __translator.DelayWrapLoader(type, UnityEngineUITextWrap.__Register);
            type = typeof(UnityEngine.UI.Button);
            __translator.DelayWrapLoader(type, UnityEngineUIButtonWrap.__Register);
            type = typeof(UnityEngine.UI.Toggle);
            __translator.DelayWrapLoader(type, UnityEngineUIToggleWrap.__Register);
            type = typeof(UnityEngine.UI.ToggleGroup);
            __translator.DelayWrapLoader(type, UnityEngineUIToggleGroupWrap.__Register);
            type = typeof(UnityEngine.UI.Slider);
            __translator.DelayWrapLoader(type, UnityEngineUISliderWrap.__Register);
            type = typeof(NonDrawingGraphic);
            __translator.DelayWrapLoader(type, NonDrawingGraphicWrap.__Register);
            type = typeof(CircleImage);
            __translator.DelayWrapLoader(type, CircleImageWrap.__Register);
            type = typeof(UguiForModel);
            __translator.DelayWrapLoader(type, UguiForModelWrap.__Register);
            type = typeof(LongPressEvent);
            __translator.DelayWrapLoader(type, LongPressEventWrap.__Register);
            type = typeof(UnityEngine.UI.GridLayoutGroup);
            __translator.DelayWrapLoader(type, UnityEngineUIGridLayoutGroupWrap.__Register);
            type = typeof(EventTriggerListener);
            __translator.DelayWrapLoader(type, EventTriggerListenerWrap.__Register);
            type = typeof(UnityEngine.EventSystems.PointerEventData);
            __translator.DelayWrapLoader(type, UnityEngineEventSystemsPointerEventDataWrap.__Register);
            type = typeof(UnityEngine.Canvas);
            __translator.DelayWrapLoader(type, UnityEngineCanvasWrap.__Register);
            type = typeof(UnityEngine.UI.GraphicRaycaster);
            __translator.DelayWrapLoader(type, UnityEngineUIGraphicRaycasterWrap.__Register);
            type = typeof(SpriteCache);
            __translator.DelayWrapLoader(type, SpriteCacheWrap.__Register);
            type = typeof(MyEasyTouchScreen);
            __translator.DelayWrapLoader(type, MyEasyTouchScreenWrap.__Register);
            // Battle types follow. The enter-data classes are listed individually, so adding a new
            // data class also means adding its pair here.
            type = typeof(Games.Wars.WarDebug);
            __translator.DelayWrapLoader(type, GamesWarsWarDebugWrap.__Register);
            type = typeof(Games.Wars.War);
            __translator.DelayWrapLoader(type, GamesWarsWarWrap.__Register);
            type = typeof(Games.Wars.WarEnterData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterDataWrap.__Register);
            type = typeof(Games.Wars.WarEnterGroupData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterGroupDataWrap.__Register);
            type = typeof(Games.Wars.WarEnterLegionData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterLegionDataWrap.__Register);
            type = typeof(Games.Wars.WarEnterUnitData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterUnitDataWrap.__Register);
            type = typeof(Games.Wars.WarEnterSkillData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterSkillDataWrap.__Register);
            type = typeof(Games.Wars.RoleInfo);
            __translator.DelayWrapLoader(type, GamesWarsRoleInfoWrap.__Register);
            type = typeof(Games.Wars.WarEnterPVEData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterPVEDataWrap.__Register);
            type = typeof(Games.Wars.WarEnterPVELegionData);
            __translator.DelayWrapLoader(type, GamesWarsWarEnterPVELegionDataWrap.__Register);
            type = typeof(Games.Wars.StageType);
            __translator.DelayWrapLoader(type, GamesWarsStageTypeWrap.__Register);
            type = typeof(Games.Wars.ActivityType);
            __translator.DelayWrapLoader(type, GamesWarsActivityTypeWrap.__Register);
            // LuaPanel and LuaView are registered both as wrapped types, here, and through their
            // nested BasePanel and BaseView interfaces as bridges below. Both registrations are
            // needed for Lua to call into those types and to supply implementations of those
            // interfaces.
            type = typeof(LuaPanel);
            __translator.DelayWrapLoader(type, LuaPanelWrap.__Register);
            type = typeof(LuaView);
            __translator.DelayWrapLoader(type, LuaViewWrap.__Register);
            type = typeof(LuaBehaviour);
            __translator.DelayWrapLoader(type, LuaBehaviourWrap.__Register);
            // Test and tutorial types are registered in the same way as gameplay types. Removing
            // one of these lines also removes that type's wrapper from every Lua environment.
            type = typeof(XLuaTest.Pedding);
            __translator.DelayWrapLoader(type, XLuaTestPeddingWrap.__Register);
            type = typeof(XLuaTest.MyStruct);
            __translator.DelayWrapLoader(type, XLuaTestMyStructWrap.__Register);
            type = typeof(XLuaTest.MyEnum);
            __translator.DelayWrapLoader(type, XLuaTestMyEnumWrap.__Register);
            type = typeof(XLuaTest.NoGc);
            __translator.DelayWrapLoader(type, XLuaTestNoGcWrap.__Register);
            type = typeof(Foo1Parent);
            __translator.DelayWrapLoader(type, Foo1ParentWrap.__Register);
            type = typeof(Foo2Parent);
            __translator.DelayWrapLoader(type, Foo2ParentWrap.__Register);
            type = typeof(Foo1Child);
            __translator.DelayWrapLoader(type, Foo1ChildWrap.__Register);
            type = typeof(Foo2Child);
            __translator.DelayWrapLoader(type, Foo2ChildWrap.__Register);
            type = typeof(Foo);
            __translator.DelayWrapLoader(type, FooWrap.__Register);
            type = typeof(FooExtension);
            __translator.DelayWrapLoader(type, FooExtensionWrap.__Register);
            type = typeof(Coroutine_Runner);
            __translator.DelayWrapLoader(type, Coroutine_RunnerWrap.__Register);
            type = typeof(Tutorial.BaseClass);
            __translator.DelayWrapLoader(type, TutorialBaseClassWrap.__Register);
            type = typeof(Tutorial.TestEnum);
            __translator.DelayWrapLoader(type, TutorialTestEnumWrap.__Register);
            type = typeof(Tutorial.DrivenClass);
            __translator.DelayWrapLoader(type, TutorialDrivenClassWrap.__Register);
            // This enum is nested inside DrivenClass, so it gets its own entry, just as
            // UILayer.Layer does.
            type = typeof(Tutorial.DrivenClass.TestEnumInner);
            __translator.DelayWrapLoader(type, TutorialDrivenClassTestEnumInnerWrap.__Register);
            type = typeof(Tutorial.Calc);
            __translator.DelayWrapLoader(type, TutorialCalcWrap.__Register);
            type = typeof(Tutorial.DrivenClassExtensions);
            __translator.DelayWrapLoader(type, TutorialDrivenClassExtensionsWrap.__Register);
			
			
			// Bridge creators are separate from the type loaders above. They let a Lua table stand
			// in wherever C# expects one of these interfaces. The creator for
			// System.Collections.IEnumerator is what allows a Lua table to be handed to C# code
			// that expects an IEnumerator.
			__translator.AddInterfaceBridgeCreator(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorBridge.__Create);
            // The bridged interfaces here are nested inside LuaPanel and LuaView. Each one is
            // registered by its nested type, not by the outer class.
            __translator.AddInterfaceBridgeCreator(typeof(LuaPanel.BasePanel), LuaPanelBasePanelBridge.__Create);
            __translator.AddInterfaceBridgeCreator(typeof(LuaView.BaseView), LuaViewBaseViewBridge.__Create);
            // Each interface maps to exactly one bridge creator. Converting a Lua table to an
            // interface missing from this list is not covered by these bridges.
            __translator.AddInterfaceBridgeCreator(typeof(InvokeLua.ICalc), InvokeLuaICalcBridge.__Create);
            __translator.AddInterfaceBridgeCreator(typeof(XLuaTest.IExchanger), XLuaTestIExchangerBridge.__Create);
            __translator.AddInterfaceBridgeCreator(typeof(CSCallLua.ItfD), CSCallLuaItfDBridge.__Create);
        }
    }
}
