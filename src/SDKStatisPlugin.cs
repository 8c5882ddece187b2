/// <summary>
/// SDK 统计
/// </summary>
public class SDKStatisPlugin
{
}
