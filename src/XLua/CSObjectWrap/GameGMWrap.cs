/*
 * Exposes the C# type GameGM to XLua's Lua runtime. __Register fills two sets of tables, each
 * entry bound to one of the static callbacks below. The instance tables hold three methods, eight
 * getters and seven setters. The class tables hold a constructor, 22 static methods, five event
 * add/remove entries, static field getters and setters, and the type object. Each callback follows
 * the Lua C-function convention: it reads its arguments from the stack of state L, calls into
 * GameGM, pushes any result and returns how many values it pushed. Exceptions thrown inside the
 * try blocks reach Lua as errors prefixed "c# exception:".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GameGMWrap 
    {
        /// <summary>
        /// Each lua_CSFunction field below holds the delegate bound to one Lua-visible entry.
        /// __Register fills a field only while it is null, so registering GameGM into a second Lua
        /// state reuses the delegate already made. Because the field is static, the delegate stays
        /// reachable and cannot be garbage-collected while the program runs.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction onGUIDrawFunc;
        private static XLua.LuaDLL.lua_CSFunction openFunc;
        private static XLua.LuaDLL.lua_CSFunction closeFunc;
        /// <summary>
        /// The getter and setter fields from here to setScrollPositionFunc come in name pairs, such
        /// as getSizeFunc and setSizeFunc, because reading and writing a property bind two separate
        /// callbacks into two separate tables. images has a getter field but no setter field.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction getImagesFunc;
        private static XLua.LuaDLL.lua_CSFunction getIsShowFunc;
        private static XLua.LuaDLL.lua_CSFunction getMenuRectFunc;
        private static XLua.LuaDLL.lua_CSFunction getCmdRectFunc;
        private static XLua.LuaDLL.lua_CSFunction getSizeConfigFunc;
        private static XLua.LuaDLL.lua_CSFunction getSizeFunc;
        private static XLua.LuaDLL.lua_CSFunction getMenuScrollPositionFunc;
        private static XLua.LuaDLL.lua_CSFunction getScrollPositionFunc;
        private static XLua.LuaDLL.lua_CSFunction setIsShowFunc;
        private static XLua.LuaDLL.lua_CSFunction setMenuRectFunc;
        private static XLua.LuaDLL.lua_CSFunction setCmdRectFunc;
        private static XLua.LuaDLL.lua_CSFunction setSizeConfigFunc;
        private static XLua.LuaDLL.lua_CSFunction setSizeFunc;
        private static XLua.LuaDLL.lua_CSFunction setMenuScrollPositionFunc;
        private static XLua.LuaDLL.lua_CSFunction setScrollPositionFunc;
        /// <summary>
        /// createInstanceFunc is not registered under a key. __Register hands it to
        /// BeginClassRegister as the constructor callback.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunc;
        /// <summary>
        /// Fields from callCmdFunc to mInitFunc back the 22 static methods. All of them are
        /// registered in the class table, so Lua calls them on GameGM itself with a dot.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction callCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction callServerCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction callLocalCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction callPanelCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction callPanelMenuFunc;
        private static XLua.LuaDLL.lua_CSFunction callGuiFunc;
        private static XLua.LuaDLL.lua_CSFunction addLocalCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction addServerCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction sendFunc;
        private static XLua.LuaDLL.lua_CSFunction sendLocalFunc;
        private static XLua.LuaDLL.lua_CSFunction sendServerFunc;
        private static XLua.LuaDLL.lua_CSFunction getPanelDataFunc;
        private static XLua.LuaDLL.lua_CSFunction registerPanelFunc;
        private static XLua.LuaDLL.lua_CSFunction updatePanelFunc;
        private static XLua.LuaDLL.lua_CSFunction openTabFunc;
        private static XLua.LuaDLL.lua_CSFunction openPanelFunc;
        private static XLua.LuaDLL.lua_CSFunction backPanelFunc;
        private static XLua.LuaDLL.lua_CSFunction homePanelFunc;
        private static XLua.LuaDLL.lua_CSFunction saveCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction readCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction clearCmdFunc;
        private static XLua.LuaDLL.lua_CSFunction mInitFunc;
        /// <summary>
        /// The five event fields bind functions that add or remove a Lua handler on a static C#
        /// event. They sit in the class table next to the static methods, not in a separate table.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction serverCmdEventFunc;
        private static XLua.LuaDLL.lua_CSFunction localCmdEventFunc;
        private static XLua.LuaDLL.lua_CSFunction panelMenuEventFunc;
        private static XLua.LuaDLL.lua_CSFunction panelCmdEventFunc;
        private static XLua.LuaDLL.lua_CSFunction guiEventFunc;
        /// <summary>
        /// From here the fields back static field accessors. The panel dictionary is reachable
        /// under two names, PanelDict and _panelDict, and the current panel data likewise under
        /// CurrentPanelData and _currentPanelData; the *FieldFunc fields bind the underscore names.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction getPanelDictFunc;
        private static XLua.LuaDLL.lua_CSFunction getCurrentPanelDataFunc;
        private static XLua.LuaDLL.lua_CSFunction getLocalCmdListFunc;
        private static XLua.LuaDLL.lua_CSFunction getServerCmdListFunc;
        private static XLua.LuaDLL.lua_CSFunction getPanelDictFieldFunc;
        private static XLua.LuaDLL.lua_CSFunction getCurrentPanelDataFieldFunc;
        private static XLua.LuaDLL.lua_CSFunction getTabFunc;
        /// <summary>
        /// There are six static setter fields against seven static getter fields. PanelDict is the
        /// one name that has a getter entry and no setter entry.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction setCurrentPanelDataFunc;
        private static XLua.LuaDLL.lua_CSFunction setLocalCmdListFunc;
        private static XLua.LuaDLL.lua_CSFunction setServerCmdListFunc;
        private static XLua.LuaDLL.lua_CSFunction setPanelDictFieldFunc;
        private static XLua.LuaDLL.lua_CSFunction setCurrentPanelDataFieldFunc;
        private static XLua.LuaDLL.lua_CSFunction setTabFunc;
        
        /// <summary>
        /// Builds both Lua-side views of GameGM: the per-object metatable first, then the class
        /// table. Each RegisterFunc call must stay between its own Begin/End pair. The index
        /// constants (-1 to -4) point at tables that Begin leaves on top of the stack, and End
        /// removes them again.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
        	// The translator found for L is passed to BeginObjectRegister, EndObjectRegister,
        	// RegisterObject and EndClassRegister. Every part of this registration therefore works
        	// through the same translator for this Lua state.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	// The literals 0, 3, 8 and 7 equal the counts of meta entries, instance methods,
        	// instance getters and instance setters registered before EndObjectRegister. Keep them
        	// equal to those counts when entries are added or removed.
        	Utils.BeginObjectRegister(typeof(GameGM), L, translator, 0, 3, 8, 7, -1);
        	{
                // METHOD_IDX (-3) is the instance method table left by BeginObjectRegister. Entries
                // here are called with the object as argument 1, as in gm:Open().
                if (onGUIDrawFunc == null) {
                    // The delegate is created on the first registration only. On a later call the
                    // null test fails, and the existing delegate is registered again.
                    onGUIDrawFunc = new XLua.LuaDLL.lua_CSFunction(_m_OnGUIDraw);
                }
                
                // Lua reaches this as gm:OnGUIDraw(). The bound wrapper reads nothing but the
                // object from the stack and returns no values.
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGUIDraw", onGUIDrawFunc);
                
            }{
                if (openFunc == null) {
                    openFunc = new XLua.LuaDLL.lua_CSFunction(_m_Open);
                }
                
                // Open, like Close below, has the same shape as OnGUIDraw: a single entry in the
                // method table whose wrapper takes only the object and pushes no result.
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", openFunc);
                
            }{
                if (closeFunc == null) {
                    closeFunc = new XLua.LuaDLL.lua_CSFunction(_m_Close);
                }
                
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", closeFunc);
                
            }{
                // GETTER_IDX (-2) is the instance getter table. Reading gm.images runs the bound
                // function, which pushes the current field value. Lua does not store a snapshot of
                // the field.
                if (getImagesFunc == null) {
                    getImagesFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_images);
                }
                
                // The images getter pushes the field through the general translator.Push, not
                // through a type-specific push like the one the Vector2 getters use.
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "images", getImagesFunc);
                
            }{
                if (getIsShowFunc == null) {
                    getIsShowFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_isShow);
                }
                
                // Lua reads isShow as a plain boolean, true or false, because its getter uses
                // lua_pushboolean.
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "isShow", getIsShowFunc);
                
            }{
                if (getMenuRectFunc == null) {
                    getMenuRectFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_menuRect);
                }
                
                // menuRect and cmdRect hold UnityEngine.Rect values. Rect is a struct, so the
                // getter pushes a copy. Changing a field of that copy in Lua leaves gm.menuRect
                // unchanged until the whole value is assigned back through the setter.
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuRect", getMenuRectFunc);
                
            }{
                if (getCmdRectFunc == null) {
                    getCmdRectFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_cmdRect);
                }
                
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "cmdRect", getCmdRectFunc);
                
            }{
                if (getSizeConfigFunc == null) {
                    getSizeConfigFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_sizeConfig);
                }
                
                // sizeConfig, size, menuScrollPosition and scrollPosition are Vector2 values read
                // as copies. For example, local s = gm.size; s.x = 5 does not change gm.size,
                // while a following gm.size = s writes the new value through _s_set_size.
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "sizeConfig", getSizeConfigFunc);
                
            }{
                if (getSizeFunc == null) {
                    getSizeFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_size);
                }
                
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "size", getSizeFunc);
                
            }{
                if (getMenuScrollPositionFunc == null) {
                    getMenuScrollPositionFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_menuScrollPosition);
                }
                
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuScrollPosition", getMenuScrollPositionFunc);
                
            }{
                if (getScrollPositionFunc == null) {
                    getScrollPositionFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_scrollPosition);
                }
                
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "scrollPosition", getScrollPositionFunc);
                
            }{
                // SETTER_IDX (-1) is the instance setter table. The key "isShow" is registered a
                // second time here on purpose: the getter above and this setter live in different
                // tables.
                if (setIsShowFunc == null) {
                    setIsShowFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_isShow);
                }
                
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "isShow", setIsShowFunc);
                
            }{
                if (setMenuRectFunc == null) {
                    setMenuRectFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_menuRect);
                }
                
                // The remaining setters mirror the getters of the same names, minus images. A Lua
                // assignment such as gm.menuRect = r runs the bound setter with the object in slot
                // 1 and r in slot 2.
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuRect", setMenuRectFunc);
                
            }{
                if (setCmdRectFunc == null) {
                    setCmdRectFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_cmdRect);
                }
                
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "cmdRect", setCmdRectFunc);
                
            }{
                if (setSizeConfigFunc == null) {
                    setSizeConfigFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_sizeConfig);
                }
                
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "sizeConfig", setSizeConfigFunc);
                
            }{
                if (setSizeFunc == null) {
                    setSizeFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_size);
                }
                
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "size", setSizeFunc);
                
            }{
                if (setMenuScrollPositionFunc == null) {
                    setMenuScrollPositionFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_menuScrollPosition);
                }
                
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuScrollPosition", setMenuScrollPositionFunc);
                
            }{
                if (setScrollPositionFunc == null) {
                    setScrollPositionFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_scrollPosition);
                }
                
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "scrollPosition", setScrollPositionFunc);
                
            }
        	// After EndObjectRegister, the negative indices used above no longer address the
        	// instance tables. Any new instance entry must go before this call, not into the class
        	// section below.
        	Utils.EndObjectRegister(typeof(GameGM), L, translator, null, null,
        	    null, null, null);
            
			// This delegate is passed to BeginClassRegister instead of being registered by name.
			// __CreateInstance holds the argument rule it enforces.
			if (createInstanceFunc == null) {
			    createInstanceFunc = new XLua.LuaDLL.lua_CSFunction(__CreateInstance);
			}
			// The 28 is the 22 static methods plus the 5 event entries plus UnderlyingSystemType.
			// The 7 and 6 are the static getters and setters registered after RegisterObject.
			Utils.BeginClassRegister(typeof(GameGM), L, createInstanceFunc, 28, 7, 6);
			{
                // CLS_IDX (-4) is the class table itself. Static methods are called with a dot and no
                // self argument, as in GameGM.CallCmd("x").
                if (callCmdFunc == null) {
                    callCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallCmd_xlua_st_);
                }
                
                // CallCmd, CallServerCmd and CallLocalCmd each take one string. Their wrappers
                // read it from slot 1 and return nothing to Lua.
                Utils.RegisterFunc(L, Utils.CLS_IDX, "CallCmd", callCmdFunc);
                
            }{
                if (callServerCmdFunc == null) {
                    callServerCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallServerCmd_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "CallServerCmd", callServerCmdFunc);
                
            }{
                if (callLocalCmdFunc == null) {
                    callLocalCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallLocalCmd_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "CallLocalCmd", callLocalCmdFunc);
                
            }{
                if (callPanelCmdFunc == null) {
                    callPanelCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallPanelCmd_xlua_st_);
                }
                
                // CallPanelCmd is the only static method here that takes three arguments: a panel
                // id, a command name and a parameter string.
                Utils.RegisterFunc(L, Utils.CLS_IDX, "CallPanelCmd", callPanelCmdFunc);
                
            }{
                if (callPanelMenuFunc == null) {
                    callPanelMenuFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallPanelMenu_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "CallPanelMenu", callPanelMenuFunc);
                
            }{
                if (callGuiFunc == null) {
                    callGuiFunc = new XLua.LuaDLL.lua_CSFunction(_m_CallGui_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "CallGui", callGuiFunc);
                
            }{
                if (addLocalCmdFunc == null) {
                    addLocalCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_AddLocalCmd_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "AddLocalCmd", addLocalCmdFunc);
                
            }{
                if (addServerCmdFunc == null) {
                    addServerCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_AddServerCmd_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "AddServerCmd", addServerCmdFunc);
                
            }{
                if (sendFunc == null) {
                    sendFunc = new XLua.LuaDLL.lua_CSFunction(_m_Send_xlua_st_);
                }
                
                // Send, SendLocal and SendServer have the same single-string shape as the Call*Cmd
                // entries. Their wrappers differ only in the GameGM method they forward to.
                Utils.RegisterFunc(L, Utils.CLS_IDX, "Send", sendFunc);
                
            }{
                if (sendLocalFunc == null) {
                    sendLocalFunc = new XLua.LuaDLL.lua_CSFunction(_m_SendLocal_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "SendLocal", sendLocalFunc);
                
            }{
                if (sendServerFunc == null) {
                    sendServerFunc = new XLua.LuaDLL.lua_CSFunction(_m_SendServer_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "SendServer", sendServerFunc);
                
            }{
                if (getPanelDataFunc == null) {
                    getPanelDataFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetPanelData_xlua_st_);
                }
                
                // GetPanelData is the only static method registered here that hands a value back
                // to Lua; the other static method wrappers return 0.
                Utils.RegisterFunc(L, Utils.CLS_IDX, "GetPanelData", getPanelDataFunc);
                
            }{
                if (registerPanelFunc == null) {
                    registerPanelFunc = new XLua.LuaDLL.lua_CSFunction(_m_RegisterPanel_xlua_st_);
                }
                
                // RegisterPanel and UpdatePanel take List<string> arguments, which their wrappers
                // fetch with translator.GetObject rather than a direct stack read.
                Utils.RegisterFunc(L, Utils.CLS_IDX, "RegisterPanel", registerPanelFunc);
                
            }{
                if (updatePanelFunc == null) {
                    updatePanelFunc = new XLua.LuaDLL.lua_CSFunction(_m_UpdatePanel_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "UpdatePanel", updatePanelFunc);
                
            }{
                if (openTabFunc == null) {
                    openTabFunc = new XLua.LuaDLL.lua_CSFunction(_m_OpenTab_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "OpenTab", openTabFunc);
                
            }{
                if (openPanelFunc == null) {
                    openPanelFunc = new XLua.LuaDLL.lua_CSFunction(_m_OpenPanel_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "OpenPanel", openPanelFunc);
                
            }{
                if (backPanelFunc == null) {
                    backPanelFunc = new XLua.LuaDLL.lua_CSFunction(_m_BackPanel_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "BackPanel", backPanelFunc);
                
            }{
                if (homePanelFunc == null) {
                    homePanelFunc = new XLua.LuaDLL.lua_CSFunction(_m_HomePanel_xlua_st_);
                }
                
                // BackPanel, HomePanel, SaveCmd, ReadCmd, ClearCmd and mInit take no arguments.
                // Their wrappers never read the Lua stack, so anything passed from Lua is ignored.
                Utils.RegisterFunc(L, Utils.CLS_IDX, "HomePanel", homePanelFunc);
                
            }{
                if (saveCmdFunc == null) {
                    saveCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_SaveCmd_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "SaveCmd", saveCmdFunc);
                
            }{
                if (readCmdFunc == null) {
                    readCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_ReadCmd_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "ReadCmd", readCmdFunc);
                
            }{
                if (clearCmdFunc == null) {
                    clearCmdFunc = new XLua.LuaDLL.lua_CSFunction(_m_ClearCmd_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "ClearCmd", clearCmdFunc);
                
            }{
                if (mInitFunc == null) {
                    mInitFunc = new XLua.LuaDLL.lua_CSFunction(_m_mInit_xlua_st_);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "mInit", mInitFunc);
                
            }{
                if (serverCmdEventFunc == null) {
                    serverCmdEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_ServerCmdEvent);
                }
                
                // Events are exposed as ordinary callable entries. GameGM.ServerCmdEvent("+", f)
                // subscribes f, and GameGM.ServerCmdEvent("-", f) runs -= with it.
                Utils.RegisterFunc(L, Utils.CLS_IDX, "ServerCmdEvent", serverCmdEventFunc);
                
            }{
                if (localCmdEventFunc == null) {
                    localCmdEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_LocalCmdEvent);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "LocalCmdEvent", localCmdEventFunc);
                
            }{
                if (panelMenuEventFunc == null) {
                    panelMenuEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_PanelMenuEvent);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "PanelMenuEvent", panelMenuEventFunc);
                
            }{
                if (panelCmdEventFunc == null) {
                    panelCmdEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_PanelCmdEvent);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "PanelCmdEvent", panelCmdEventFunc);
                
            }{
                if (guiEventFunc == null) {
                    guiEventFunc = new XLua.LuaDLL.lua_CSFunction(_e_GuiEvent);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_IDX, "GuiEvent", guiEventFunc);
                
            }
        
			// RegisterObject stores typeof(GameGM) under UnderlyingSystemType in the class table,
			// so Lua reaches the System.Type as GameGM.UnderlyingSystemType. It is the 28th class
			// entry counted above.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameGM));
			{
                // CLS_GETTER_IDX (-2) and CLS_SETTER_IDX (-1) are the static getter and setter
                // tables. These static fields are read as GameGM.PanelDict, with no object argument.
                if (getPanelDictFunc == null) {
                    getPanelDictFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_PanelDict);
                }
                
                // No setter entry is registered for PanelDict below, unlike _panelDict, which has
                // both.
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "PanelDict", getPanelDictFunc);
                
            }{
                if (getCurrentPanelDataFunc == null) {
                    getCurrentPanelDataFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_CurrentPanelData);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "CurrentPanelData", getCurrentPanelDataFunc);
                
            }{
                if (getLocalCmdListFunc == null) {
                    getLocalCmdListFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_localCmdList);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "localCmdList", getLocalCmdListFunc);
                
            }{
                if (getServerCmdListFunc == null) {
                    getServerCmdListFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_serverCmdList);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "serverCmdList", getServerCmdListFunc);
                
            }{
                if (getPanelDictFieldFunc == null) {
                    getPanelDictFieldFunc = new XLua.LuaDLL.lua_CSFunction(_g_get__panelDict);
                }
                
                // _panelDict is bound separately from PanelDict and also has a setter. Through
                // this name Lua can assign a whole Dictionary<int, GameGM.PanelData>.
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "_panelDict", getPanelDictFieldFunc);
                
            }{
                if (getCurrentPanelDataFieldFunc == null) {
                    getCurrentPanelDataFieldFunc = new XLua.LuaDLL.lua_CSFunction(_g_get__currentPanelData);
                }
                
                // _currentPanelData and CurrentPanelData are two names, each with its own getter
                // and setter, both typed GameGM.PanelData on the setter side.
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "_currentPanelData", getCurrentPanelDataFieldFunc);
                
            }{
                if (getTabFunc == null) {
                    getTabFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_tab);
                }
                
                // tab is read through the general translator.Push. Its setter and OpenTab read a
                // GameGM.Tab with translator.Get.
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "tab", getTabFunc);
                
            }{
                if (setCurrentPanelDataFunc == null) {
                    setCurrentPanelDataFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_CurrentPanelData);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "CurrentPanelData", setCurrentPanelDataFunc);
                
            }{
                if (setLocalCmdListFunc == null) {
                    setLocalCmdListFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_localCmdList);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "localCmdList", setLocalCmdListFunc);
                
            }{
                if (setServerCmdListFunc == null) {
                    setServerCmdListFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_serverCmdList);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "serverCmdList", setServerCmdListFunc);
                
            }{
                if (setPanelDictFieldFunc == null) {
                    setPanelDictFieldFunc = new XLua.LuaDLL.lua_CSFunction(_s_set__panelDict);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "_panelDict", setPanelDictFieldFunc);
                
            }{
                if (setCurrentPanelDataFieldFunc == null) {
                    setCurrentPanelDataFieldFunc = new XLua.LuaDLL.lua_CSFunction(_s_set__currentPanelData);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "_currentPanelData", setCurrentPanelDataFieldFunc);
                
            }{
                if (setTabFunc == null) {
                    setTabFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_tab);
                }
                
                Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "tab", setTabFunc);
                
            }
			
			// EndClassRegister closes the section opened by BeginClassRegister, so it must come
			// after the last class entry.
			Utils.EndClassRegister(typeof(GameGM), L, translator);
        }
        
        /// <summary>
        /// MonoPInvokeCallbackAttribute, on this and on each wrapper below, marks a static method
        /// that native Lua code calls back into. AOT builds such as IL2CPP need it to produce a
        /// callable entry point.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	
            try {
                // When the class table is called, Lua passes that table itself as the first
                // argument (the __call rule). GameGM() therefore arrives with one slot and passes
                // this test. GameGM(5) has two slots and falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    GameGM __cl_gen_ret = new GameGM();
                    // The new object is pushed, and 1 is returned, the number of results the Lua
                    // caller receives.
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // An exception from the constructor becomes a Lua error that carries the exception
                // text after the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the stack size is not 1, for example GameGM(5) or GameGM(a, b). No
            // object is created in that case.
            return LuaAPI.luaL_error(L, "invalid arguments to GameGM constructor!");
            
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // Called as GameGM.CallCmd(s), so s sits in slot 1. With colon syntax,
                    // GameGM:CallCmd(s), slot 1 holds the class table instead, and s in slot 2 is
                    // not read.
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    GameGM.CallCmd( _cmd );
                    
                    
                    
                    // Returns 0 because nothing was pushed, so a Lua caller gets no value back.
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Any exception thrown by GameGM.CallCmd is reported to Lua as an error whose
                // message starts with "c# exception:" followed by the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallServerCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // Same single-argument read as CallCmd: slot 1 goes through lua_tostring and
                    // is passed on unchanged.
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    GameGM.CallServerCmd( _cmd );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallLocalCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    // The string reaches GameGM.CallLocalCmd without trimming or checks in this
                    // wrapper.
                    GameGM.CallLocalCmd( _cmd );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallPanelCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // The three arguments are read by position. GameGM.CallPanelCmd(3, "reset",
                    // "all") gives _panelId = 3, _cmdName = "reset" and _param = "all".
                    int _panelId = LuaAPI.xlua_tointeger(L, 1);
                    string _cmdName = LuaAPI.lua_tostring(L, 2);
                    string _param = LuaAPI.lua_tostring(L, 3);
                    
                    // Nothing is pushed afterwards, so CallPanelCmd yields no value in Lua.
                    GameGM.CallPanelCmd( _panelId, _cmdName, _param );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallPanelMenu_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // Only slot 1 is read, converted to int with xlua_tointeger.
                    int _panelId = LuaAPI.xlua_tointeger(L, 1);
                    
                    GameGM.CallPanelMenu( _panelId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallGui_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // The id is read the same way as the panel ids above, as an int from slot 1.
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    
                    GameGM.CallGui( _id );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddLocalCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // The command text in slot 1 is forwarded to GameGM.AddLocalCmd, and no value
                    // is returned to Lua.
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    GameGM.AddLocalCmd( _cmd );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddServerCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // Same shape as AddLocalCmd, but the string goes to GameGM.AddServerCmd.
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    GameGM.AddServerCmd( _cmd );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Send_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // Send takes its single string from slot 1, like the Call*Cmd wrappers.
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    GameGM.Send( _cmd );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendLocal_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // SendLocal reads one string and forwards it, returning no value.
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    GameGM.SendLocal( _cmd );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendServer_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // SendServer reads one string and forwards it, returning no value.
                    string _cmd = LuaAPI.lua_tostring(L, 1);
                    
                    GameGM.SendServer( _cmd );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPanelData_xlua_st_(System.IntPtr L)
        {
        	// Unlike CallPanelMenu, this wrapper fetches the translator, because it pushes a C#
        	// object back to Lua.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            	
                {
                    int _panelId = LuaAPI.xlua_tointeger(L, 1);
                    
                    	GameGM.PanelData __cl_gen_ret = GameGM.GetPanelData( _panelId );
                    // The PanelData result is pushed with translator.Push, so local d =
                    // GameGM.GetPanelData(2) receives it as d.
                    translator.Push(L, __cl_gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RegisterPanel_xlua_st_(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            	
                {
                    // Five positional arguments: GameGM.RegisterPanel(10, 1, path, runList,
                    // closeList) puts 10 in slot 1, 1 in slot 2, path in slot 3 and the two lists
                    // in slots 4 and 5.
                    int _panelId = LuaAPI.xlua_tointeger(L, 1);
                    int _beforeId = LuaAPI.xlua_tointeger(L, 2);
                    string _prefabPath = LuaAPI.lua_tostring(L, 3);
                    // GetObject is asked for a List<string>, and its result is cast to that type.
                    // If it yields null, the cast succeeds and null is passed on to
                    // GameGM.RegisterPanel.
                    System.Collections.Generic.List<string> _runCmdList = (System.Collections.Generic.List<string>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<string>));
                    System.Collections.Generic.List<string> _closeCmdList = (System.Collections.Generic.List<string>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<string>));
                    
                    GameGM.RegisterPanel( _panelId, _beforeId, _prefabPath, _runCmdList, _closeCmdList );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdatePanel_xlua_st_(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            	
                {
                    int _panelId = LuaAPI.xlua_tointeger(L, 1);
                    // The update list comes from slot 2, after the panel id in slot 1, and is
                    // fetched the same way as the lists in RegisterPanel.
                    System.Collections.Generic.List<string> _updateCmdList = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                    
                    GameGM.UpdatePanel( _panelId, _updateCmdList );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenTab_xlua_st_(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            	
                {
                    // The tab in slot 1 is read through translator.Get into a GameGM.Tab local
                    // before the call.
                    GameGM.Tab _tab;translator.Get(L, 1, out _tab);
                    
                    GameGM.OpenTab( _tab );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenPanel_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                {
                    // OpenPanel takes only the int panel id from slot 1.
                    int _panelId = LuaAPI.xlua_tointeger(L, 1);
                    
                    GameGM.OpenPanel( _panelId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_BackPanel_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                
                {
                    
                    // No stack read happens before the call, so GameGM.BackPanel() and
                    // GameGM.BackPanel(1) behave the same in this wrapper.
                    GameGM.BackPanel(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HomePanel_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                
                {
                    
                    // HomePanel, like BackPanel, is forwarded without reading any argument.
                    GameGM.HomePanel(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                
                {
                    
                    // SaveCmd takes no arguments and pushes no result.
                    GameGM.SaveCmd(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReadCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                
                {
                    
                    // ReadCmd takes no arguments and pushes no result.
                    GameGM.ReadCmd(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearCmd_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                
                {
                    
                    // ClearCmd takes no arguments and pushes no result.
                    GameGM.ClearCmd(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_mInit_xlua_st_(System.IntPtr L)
        {
        	
        	
            try {
            	
                
                {
                    
                    // mInit is forwarded without arguments; its exceptions are reported as with
                    // the other static wrappers.
                    GameGM.mInit(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnGUIDraw(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The target object comes from slot 1, where colon syntax puts it. FastGetCSObj
			// returns the C# object behind that slot, and the result is cast to GameGM.
			GameGM __cl_gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
        	
        	
            try {
            	
                
                {
                    
                    // The instance method runs on the object found in slot 1, and no further stack
                    // slots are read.
                    __cl_gen_to_be_invoked.OnGUIDraw(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Open(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Open uses the same slot-1 object lookup as OnGUIDraw.
			GameGM __cl_gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
        	
        	
            try {
            	
                
                {
                    
                    __cl_gen_to_be_invoked.Open(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Close(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Close uses the same slot-1 object lookup as OnGUIDraw and Open.
			GameGM __cl_gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
        	
        	
            try {
            	
                
                {
                    
                    __cl_gen_to_be_invoked.Close(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PanelDict(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Static getters read no arguments. The value comes straight from the GameGM
                // static and is pushed as the single result.
                translator.Push(L, GameGM.PanelDict);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only after the push succeeds. If an exception is thrown, the method returns
            // through luaL_error instead.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPanelData(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // CurrentPanelData is pushed through the general translator.Push, the same way as
                // PanelDict.
                translator.Push(L, GameGM.CurrentPanelData);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_images(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Instance getters read the object from slot 1, where Lua puts the indexed object
                // when it evaluates gm.images.
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.images);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_localCmdList(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // localCmdList is static, so no object is read before the push.
                translator.Push(L, GameGM.localCmdList);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_serverCmdList(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // serverCmdList is pushed the same way as localCmdList.
                translator.Push(L, GameGM.serverCmdList);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__panelDict(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // This pushes the _panelDict field, a separate Lua name from PanelDict above.
                translator.Push(L, GameGM._panelDict);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__currentPanelData(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // This pushes the _currentPanelData field, a separate Lua name from
                // CurrentPanelData.
                translator.Push(L, GameGM._currentPanelData);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_tab(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // tab is a static, so Lua reads it as GameGM.tab and no object is needed.
                translator.Push(L, GameGM.tab);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isShow(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // lua_pushboolean turns the C# bool into a Lua true or false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isShow);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_menuRect(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // Rect is pushed with the general translator.Push, not with a Rect-specific push.
                translator.Push(L, gen_to_be_invoked.menuRect);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cmdRect(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.cmdRect);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_sizeConfig(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // Vector2 values go through the type-specific PushUnityEngineVector2, unlike Rect.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.sizeConfig);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_size(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // size is pushed exactly like sizeConfig.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.size);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_menuScrollPosition(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // menuScrollPosition is pushed as a Vector2 copy of the field.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.menuScrollPosition);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_scrollPosition(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // scrollPosition is pushed as a Vector2 copy of the field.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.scrollPosition);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentPanelData(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // Static setters take the new value from slot 1, since no object comes before
                    // it. GameGM.CurrentPanelData = d puts d there.
                    GameGM.CurrentPanelData = (GameGM.PanelData)translator.GetObject(L, 1, typeof(GameGM.PanelData));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Setters return 0: assignment in Lua produces no value.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_localCmdList(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // The assigned value is requested from GetObject as List<string> and cast; if
                    // GetObject yields null, the field becomes null.
                    GameGM.localCmdList = (System.Collections.Generic.List<string>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_serverCmdList(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // serverCmdList is assigned in the same way as localCmdList.
                    GameGM.serverCmdList = (System.Collections.Generic.List<string>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__panelDict(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // The new value must come back from GetObject as a Dictionary<int,
                    // GameGM.PanelData> for the cast to succeed. A failed cast throws and becomes
                    // a Lua error.
                    GameGM._panelDict = (System.Collections.Generic.Dictionary<int, GameGM.PanelData>)translator.GetObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, GameGM.PanelData>));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__currentPanelData(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // Writes the _currentPanelData field directly, a separate name from the
                    // CurrentPanelData setter above.
                    GameGM._currentPanelData = (GameGM.PanelData)translator.GetObject(L, 1, typeof(GameGM.PanelData));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_tab(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM.Tab __cl_assign_tab;
                		// The value is read into a GameGM.Tab local with translator.Get and only
                		// then assigned to GameGM.tab.
                		translator.Get(L, 1, out __cl_assign_tab);
                        GameGM.tab = __cl_assign_tab;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isShow(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                    // lua_toboolean follows Lua truth rules: nil and false give false, and every
                    // other value gives true. So gm.isShow = 0 sets isShow to true.
                    gen_to_be_invoked.isShow = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_menuRect(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // The Rect is read from slot 2 into a local with translator.Get, then assigned to
                // the object in slot 1.
                UnityEngine.Rect gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.menuRect = gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cmdRect(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // cmdRect is set the same way as menuRect, reading the Rect from slot 2.
                UnityEngine.Rect gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.cmdRect = gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_sizeConfig(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // The Vector2 comes from slot 2 by translator.Get and replaces the whole field, so
                // both components change together.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.sizeConfig = gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_size(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // size is written like sizeConfig; writing a fresh Vector2 is how Lua changes
                // either component.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.size = gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_menuScrollPosition(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // menuScrollPosition is replaced as a whole Vector2 from slot 2.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.menuScrollPosition = gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_scrollPosition(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameGM gen_to_be_invoked = (GameGM)translator.FastGetCSObj(L, 1);
                // scrollPosition is replaced as a whole Vector2 from slot 2.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.scrollPosition = gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_ServerCmdEvent(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument count is taken first so the checks below can require exactly two
            // arguments.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // The handler in slot 2 is converted first. If it cannot become an Action<string>,
                // the call fails with the #2 message before slot 1 is looked at.
                System.Action<string> _ev = translator.GetDelegate<System.Action<string>>(L, 2);
                if(_ev == null)
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<string>!");
                }
                
                // Worked case: GameGM.ServerCmdEvent("+", f) has two slots with "+" in slot 1, so
                // f, converted to Action<string>, is added with +=.
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    
                    GameGM.ServerCmdEvent += _ev;
                    
                    return 0;
                }
                // A "-" in slot 1 with exactly two arguments removes the converted delegate with
                // -=.
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    
                    GameGM.ServerCmdEvent -= _ev;
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is not 2 or slot 1 is neither "+" nor "-", for example
            // GameGM.ServerCmdEvent("add", f) or ("+", f, extra).
            return LuaAPI.luaL_error(L, "invalid arguments to GameGM.ServerCmdEvent!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_LocalCmdEvent(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // Same order as ServerCmdEvent: the Action<string> in slot 2 is checked before the
                // operator.
                System.Action<string> _ev = translator.GetDelegate<System.Action<string>>(L, 2);
                if(_ev == null)
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<string>!");
                }
                
                // A "+" with two arguments subscribes the handler to GameGM.LocalCmdEvent.
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    
                    GameGM.LocalCmdEvent += _ev;
                    
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    
                    GameGM.LocalCmdEvent -= _ev;
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Any other operator or argument count ends here with an error.
            return LuaAPI.luaL_error(L, "invalid arguments to GameGM.LocalCmdEvent!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_PanelMenuEvent(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // PanelMenuEvent handlers take one int, so slot 2 must convert to Action<int>.
                System.Action<int> _ev = translator.GetDelegate<System.Action<int>>(L, 2);
                if(_ev == null)
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<int>!");
                }
                
                // GameGM.PanelMenuEvent("+", f) adds f; "-" with the same shape removes it below.
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    
                    GameGM.PanelMenuEvent += _ev;
                    
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    
                    GameGM.PanelMenuEvent -= _ev;
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is not 2 or the operator is neither "+" nor "-".
            return LuaAPI.luaL_error(L, "invalid arguments to GameGM.PanelMenuEvent!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_PanelCmdEvent(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // PanelCmdEvent handlers take three values, an int and two strings, so the Lua
                // function in slot 2 must convert to Action<int, string, string>.
                System.Action<int, string, string> _ev = translator.GetDelegate<System.Action<int, string, string>>(L, 2);
                if(_ev == null)
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<int, string, string>!");
                }
                
                // Two arguments with "+" first subscribe the handler to GameGM.PanelCmdEvent.
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    
                    GameGM.PanelCmdEvent += _ev;
                    
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    
                    GameGM.PanelCmdEvent -= _ev;
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Any other operator or argument count ends here with an error.
            return LuaAPI.luaL_error(L, "invalid arguments to GameGM.PanelCmdEvent!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_GuiEvent(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // GuiEvent handlers, like PanelMenuEvent handlers, take a single int.
                System.Action<int> _ev = translator.GetDelegate<System.Action<int>>(L, 2);
                if(_ev == null)
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<int>!");
                }
                
                // GameGM.GuiEvent("+", f) adds f, and GameGM.GuiEvent("-", f) reaches the -=
                // branch below.
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "+")
                {
                    
                    GameGM.GuiEvent += _ev;
                    
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.lua_tostring(L, 1) == "-")
                {
                    
                    GameGM.GuiEvent -= _ev;
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached for GameGM.GuiEvent(f) alone or any other call that is not exactly an
            // operator plus a handler.
            return LuaAPI.luaL_error(L, "invalid arguments to GameGM.GuiEvent!");
            
        }
        
		
		
		
		
    }
}
