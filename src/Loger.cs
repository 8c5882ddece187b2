/// <summary>
/// Exposes LogUtil's static logging methods under the name Loger without adding anything.
/// </summary>
public class Loger : IhaiuLog.LogUtil
{
}
