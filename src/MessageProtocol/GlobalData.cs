namespace MessageProtocol
{
    /// <summary>账号的全局数据</summary>
    public class GlobalData
    {
    }
}
