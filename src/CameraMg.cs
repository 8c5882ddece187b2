/*
 * Drives a camera's transform in four ways: a vertical jitter around a saved local position,
 * ground-plane stick axes taken from its facing, a switch into a first-person mount and back that
 * restores the old parent and pose, and in story mode following a target at a fixed offset. Follow
 * runs in Update and shake in LateUpdate, so in a frame where both act, the shake's write to
 * localPosition comes last.
 */
using UnityEngine;
using Games.Wars;

/// <summary>
/// 战斗场景主相机上的组件: 震动, 摇杆的方向, 第一人称
/// </summary>
public class CameraMg : MonoBehaviour
{
    private float shakeTime;
    private float shakeAmplitude;
    private Vector3 shakeOrigin;
    private bool inFirst;
    private Transform firstParent;
    private Vector3 firstLocalPosition;
    private Quaternion firstLocalRotation;

    /// <summary>相机在 position 的 range 以内(水平距离)时上下震动 time 秒, 幅度 amplitude</summary>
    public void OnShakeCamera(float time, float amplitude, float range, Vector3 position)
    {
        // Distance is measured on the ground plane: with the camera at (3,10,4) and position at
        // the origin, the offset becomes (3,0,4) of length 5, so a range of 5 shakes and 4.9 does
        // not.
        Vector3 offset = transform.position - position;
        offset.y = 0;
        if (offset.magnitude > range)
        {
            return;
        }
        // The resting position is saved only when no shake is running, so a new shake during one
        // keeps the true rest point rather than a jittered one; time and amplitude are replaced,
        // not added.
        if (shakeTime <= 0)
        {
            shakeOrigin = transform.localPosition;
        }
        shakeTime = time;
        shakeAmplitude = amplitude;
    }

    /// <summary>屏幕向上(forward 为 true)或向右的方向在地面上的单位向量, 摇杆按它移动</summary>
    public Vector3 ScreenForward(bool forward)
    {
        Vector3 direction = forward ? transform.forward : transform.right;
        direction.y = 0;
        // The y-less vector is zero when the camera looks straight up or down, and it is then
        // returned as is instead of being divided by zero.
        return direction.magnitude > 0 ? direction * (1 / direction.magnitude) : direction;
    }

    /// <summary>
    /// 进入(isFirst)或退出第一人称: 相机放到 firstPos 下, 退出时回到原来的位置; 战斗界面跟着切换
    /// </summary>
    public void EnterFirstCamera(bool isFirst, UnitAgent unitAgent, Transform firstPos)
    {
        // The state checks keep a repeated enter from overwriting the saved parent and pose with
        // the mount's, and an exit while not in first person leaves the transform alone.
        if (isFirst && !inFirst)
        {
            inFirst = true;
            firstParent = transform.parent;
            firstLocalPosition = transform.localPosition;
            firstLocalRotation = transform.localRotation;
            // SetParent with false keeps the old local values, so they are zeroed next to put the
            // camera exactly on firstPos.
            transform.SetParent(firstPos, false);
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
        }
        else if (!isFirst && inFirst)
        {
            inFirst = false;
            transform.SetParent(firstParent, false);
            transform.localPosition = firstLocalPosition;
            transform.localRotation = firstLocalRotation;
        }
        // The battle UI is told on every call, even when the camera state did not change.
        Games.WarUI.Instance.EnterFirstCamera(isFirst, unitAgent);
    }

    void LateUpdate()
    {
        if (shakeTime <= 0)
        {
            return;
        }
        shakeTime -= Time.deltaTime;
        // The offset flips sign with frame parity; on the frame the time runs out, the saved
        // origin is restored. Example: 0.1 s at 60 frames per second jitters for about 6 frames.
        transform.localPosition = shakeTime > 0 ? shakeOrigin + Vector3.up * (Time.frameCount % 2 == 0 ? shakeAmplitude : -shakeAmplitude) : shakeOrigin;
    }

    #region 剧情
    /// <summary>Story 时相机由剧情移动和跟随; 剧情结束时回到 None</summary>
    public Games.Wars.CameraStatus mCameraStatus;
    private Transform followTarget;
    private Vector3 followOffset;

    /// <summary>剧情里跟随 target, 保持现在和它的相对位置; null 时不再跟随</summary>
    public void OnFollowUnit(Transform target)
    {
        mCameraStatus = Games.Wars.CameraStatus.Story;
        followTarget = target;
        if (target != null)
        {
            // The offset is taken once here, so later movement of the camera is not followed; a
            // null target stops following but the status stays Story.
            followOffset = transform.position - target.position;
        }
    }

    /// <summary>跳过剧情: 不再跟随</summary>
    public void OnFollowSkip()
    {
        followTarget = null;
    }

    void Update()
    {
        if (mCameraStatus == Games.Wars.CameraStatus.Story && followTarget != null)
        {
            transform.position = followTarget.position + followOffset;
        }
    }
    #endregion
}
