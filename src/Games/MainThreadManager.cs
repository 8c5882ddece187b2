namespace Games
{
    /// <summary>
    /// 主线程任务
    /// </summary>
    public class MainThreadManager
    {
    }
}
