/// <summary>
/// 圈
/// </summary>
public class GameCircle
{
}
