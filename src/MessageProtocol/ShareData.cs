namespace MessageProtocol
{
    /// <summary>账号下角色共享的数据</summary>
    public class ShareData
    {
    }
}
