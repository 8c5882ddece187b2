using UnityEngine;
using XLua;

/// <summary>
/// Lua 实现的面板: 销毁时调用 Lua 表的 CsDestroy
/// </summary>
public class LuaPanel : MonoBehaviour
{
    public interface BasePanel
    {
        void CsDestroy();
    }

    public BasePanel luaPanel;

    /// <summary>给 go 加上由 luaTab 实现的面板</summary>
    public static void AddView(LuaTable luaTab, GameObject go)
    {
        go.AddComponent<LuaPanel>().SetTabel(luaTab);
    }

    public void SetTabel(LuaTable luaTab)
    {
        luaPanel = luaTab.Cast<BasePanel>();
    }

    void OnDestroy()
    {
        if (luaPanel != null)
            luaPanel.CsDestroy();
    }
}
