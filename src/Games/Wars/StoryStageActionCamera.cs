/*
 * Drives the game camera during story sequences and provides StoryStageMove, a static helper that
 * starts DOTween path and rotation tweens and records them so they can all be completed together.
 * Animated moves and rotations end through the tween's completion callback, while shake and follow
 * actions end after their duration. Skipping snaps the camera to the final position or rotation,
 * or tells follow mode to skip, and then ends.
 */
using DG.Tweening;
using NaiveFrame;
using UnityEngine;

namespace Games.Wars
{
    public class StoryActionCamera : StoryAction
    {
        private StoryActionCameraConfig actionConfig;
        public override void SetConfig(StoryActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (StoryActionCameraConfig)config;

            // These two wait for their tween to call End; every other camera action ends once its
            // duration elapses.
            if (actionConfig.actionType == StoryActionType.CameraAnimationRotation || actionConfig.actionType == StoryActionType.CameraAnimationPosition)
            {
                endType = StoryActionEndType.Call;   
            }
            else
            {
                endType = StoryActionEndType.DurationTime;
                durationTime = actionConfig.duration;
            }
        }

        protected override void OnSkip()
        {
            switch (actionConfig.actionType)
            {
                case StoryActionType.CameraAnimationPosition:
                    // Jumps to the last path point without waiting for the tween.
                    Game.camera.CameraMg.transform.position = actionConfig.movePath[actionConfig.movePath.Length - 1];
                    break;

                case StoryActionType.CameraAnimationRotation:
                    Game.camera.CameraMg.transform.localEulerAngles = actionConfig.endValue;
                    break;

                case StoryActionType.CameraFollow:
                    Game.camera.CameraMg.OnFollowSkip();
                    break;
            }

            End();
        }

        protected override void OnStart()
        {
            switch (actionConfig.actionType)
            {
                case StoryActionType.CameraAnimationPosition:
                    Game.camera.CameraMg.mCameraStatus = CameraStatus.Story;
                    // A single point is applied directly and ends at once instead of building a
                    // one-point path tween.
                    if (actionConfig.movePath.Length == 1)
                    {
                        Game.camera.CameraMg.transform.position = actionConfig.movePath[0];
                        End();
                    }
                    else
                    {
                        // lookAt is false, so the camera keeps its own rotation while travelling
                        // the path.
                        StoryStageMove.Move(Game.camera.CameraMg.transform, actionConfig.movePath, actionConfig.duration, false, End);
                    }
                    break;

                case StoryActionType.CameraAnimationRotation:
                    Game.camera.CameraMg.mCameraStatus = CameraStatus.Story;
                    StoryStageMove.Rotate(Game.camera.CameraMg.transform, actionConfig.endValue, actionConfig.duration, End);
                    break;

                case StoryActionType.CameraShake:
                    // Shakes around the camera's current position; the action itself ends by
                    // duration.
                    Game.camera.CameraMg.OnShakeCamera(actionConfig.duration, actionConfig.shakeAmplitude, actionConfig.shakeRange, Game.camera.CameraMg.transform.position);
                    break;
                case StoryActionType.CameraFollow:
                    UnityEngine.Transform followTarget = null;
                    // A null or empty name, or one with no matching object, passes null to
                    // OnFollowUnit.
                    if (actionConfig.followName != null && actionConfig.followName.Length > 0)
                    {
                        StorySceneUnit sceneUnit = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.followName); });
                        if (sceneUnit != null)
                            followTarget = sceneUnit.tForm;
                    }
                    Game.camera.CameraMg.OnFollowUnit(followTarget);

                    break;
            }
        }
    }

    public class StoryStageMove
    {
        /// <summary>
        /// Move and Rotate add every tween they create; entries are never removed on completion,
        /// only dropped when Init replaces the list.
        /// </summary>
        private static System.Collections.Generic.List<DG.Tweening.Tweener> tweenerList = new System.Collections.Generic.List<DG.Tweening.Tweener>();

        /// <summary>
        /// Kill(true) completes each tween before killing it, so targets snap to their end values
        /// and the completion callbacks run.
        /// </summary>
        public static void skip()
        {
            if (tweenerList.Count > 0)
            {
                for (int i = 0; i < tweenerList.Count; i++)
                {
                    tweenerList[i].Kill(true);
                }
            }
        }

        /// <summary>
        /// Starts a fresh list, dropping references to earlier tweens.
        /// </summary>
        public static void Init()
        {
            tweenerList = new System.Collections.Generic.List<DG.Tweening.Tweener>();
        }

        public static void Move(Transform mTrans, Vector3[] path, float duration, bool lookAt, DG.Tweening.TweenCallback call)
        {
            DG.Tweening.Tweener tweener = null;
            if (lookAt)
                tweener = mTrans.DOPath(path, duration, DG.Tweening.PathType.CatmullRom, DG.Tweening.PathMode.Full3D).SetLookAt(0.001f);
            else
                tweener = mTrans.DOPath(path, duration, DG.Tweening.PathType.CatmullRom, DG.Tweening.PathMode.Full3D);
            // Linear easing keeps the progress rate constant, e.g. a 4-second path is half done
            // after 2 seconds.
            tweener.SetEase(DG.Tweening.Ease.Linear);
            tweener.SetAutoKill(true);
            // The caller's callback, usually the action's End, runs on completion, including when
            // skip completes the tween.
            tweener.OnComplete(call);
            tweenerList.Add(tweener);
        }

        public static void Rotate(Transform mTrans, Vector3 endValue, float duration, DG.Tweening.TweenCallback call)
        {
            // RotateMode.Fast turns the shortest way to the target euler angles.
            DG.Tweening.Tweener tweener = mTrans.DORotate(endValue, duration, DG.Tweening.RotateMode.Fast);
            tweener.SetAutoKill(true);
            tweener.OnComplete(call);

            tweenerList.Add(tweener);
        }
    }
}
