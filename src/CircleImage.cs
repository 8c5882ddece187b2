using UnityEngine.UI;

/// <summary>
/// 圆形的图片
/// </summary>
public class CircleImage : Image
{
}
