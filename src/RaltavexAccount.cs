/// <summary>
/// 登录用的账号
/// </summary>
public class RaltavexAccount
{
    /// <summary>
    /// The constructor copies all three values as given; the fields stay public and writable
    /// afterwards.
    /// </summary>
    public long accountId;
    public string accountName;
    public string password;

    public RaltavexAccount(long accountId, string accountName, string password)
    {
        this.accountId = accountId;
        this.accountName = accountName;
        this.password = password;
    }
}
