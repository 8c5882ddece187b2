namespace Games
{
    /// <summary>
    /// 加载
    /// </summary>
    public class LoadManager
    {
    }
}
