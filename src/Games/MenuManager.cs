namespace Games
{
    /// <summary>
    /// 菜单
    /// </summary>
    public class MenuManager
    {
    }
}
