namespace Games
{
    /// <summary>
    /// 功能模块
    /// </summary>
    public class ModuleManager
    {
    }
}
