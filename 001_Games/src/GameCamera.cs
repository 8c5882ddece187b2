using UnityEngine;

/// <summary>
/// 游戏相机
/// </summary>
public class GameCamera
{
    /// <summary>主相机上的 CameraMg</summary>
    public CameraMg CameraMg
    {
        get { return Camera.main.GetComponent<CameraMg>(); }
    }
}
