/*
 * Forwards a GameObject's Unity messages to a Lua table cast to BaseView. AddView attaches the
 * component and sets the table. Start calls CsStart once if a table is set, and only after that do
 * Update, OnGUI, OnEnable, OnDisable and OnDestroy forward, so the OnEnable that Unity sends
 * before Start is not forwarded.
 */
using UnityEngine;
using XLua;

/// <summary>
/// Lua 实现的界面: Unity 的消息转给 Lua 表的 CsStart, CsUpdate, CsGUI, CsEnable, CsDisable, CsDestroy
/// </summary>
public class LuaView : MonoBehaviour
{
    public interface BaseView
    {
        void CsStart(GameObject go, LuaView view);
        void CsUpdate();
        void CsGUI();
        void CsEnable();
        void CsDisable();
        void CsDestroy();
    }

    public BaseView luaView;
    /// <summary>CsStart 之后为 true, 之后的消息才转给 Lua</summary>
    public bool isStart;

    /// <summary>给 go 加上由 luaTab 实现的界面</summary>
    public static void AddView(LuaTable luaTab, GameObject go)
    {
        go.AddComponent<LuaView>().SetTabel(luaTab);
    }

    public void SetTabel(LuaTable luaTab)
    {
        luaView = luaTab.Cast<BaseView>();
    }

    void Start()
    {
        // If no table was set before Start, isStart stays false and the view forwards nothing.
        if (luaView != null)
        {
            luaView.CsStart(gameObject, this);
            isStart = true;
        }
    }

    void Update()
    {
        if (isStart)
            luaView.CsUpdate();
    }

    void OnGUI()
    {
        if (isStart)
            luaView.CsGUI();
    }

    void OnEnable()
    {
        if (isStart)
            luaView.CsEnable();
    }

    void OnDisable()
    {
        if (isStart)
            luaView.CsDisable();
    }

    void OnDestroy()
    {
        if (isStart)
            luaView.CsDestroy();
    }
}
