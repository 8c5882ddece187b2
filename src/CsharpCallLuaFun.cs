using XLua;

/// <summary>
/// C# 调用 Lua 的函数: Lua 的全局表 CsharpCallLuaFun 里的同名函数
/// </summary>
public static class CsharpCallLuaFun
{
    /// <summary>界面上弹出一条提示</summary>
    public static void ShowToastMsg(string msg)
    {
        LuaFunction fun = (LuaFunction)Game.luaEnv.DoString("return CsharpCallLuaFun.ShowToastMsg")[0];
        fun.Call(msg);
    }
}
