using UnityEngine;

/// <summary>
/// 游戏相机
/// </summary>
public class GameCamera
{
    /// <summary>界面里预览模型用的相机, 由场景提供; UguiForModel 按窗口复制它</summary>
    public Camera model;

    /// <summary>主相机上的 CameraMg</summary>
    public CameraMg CameraMg
    {
        get { return Camera.main.GetComponent<CameraMg>(); }
    }
}
