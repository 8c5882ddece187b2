namespace Games
{
    /// <summary>
    /// 界面层级
    /// </summary>
    public class UILayer
    {
    }
}
