/// <summary>
/// 游戏相机
/// </summary>
public class GameCamera
{
}
