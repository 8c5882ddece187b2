/*
 * Replaces the fly-in tweens so that each element in upGroup and downGroup overshoots and then
 * settles. It moves offsetY past its target over flyOpenDuration with flyTweenEase, then takes 0.1
 * seconds to reach the other side, then 0.1 seconds to return to the target.
 */
using DG.Tweening;
using UnityEngine;

namespace com.daldaro
{
    [AddComponentMenu("TweenTools/WindowLoaderTween")]//添加菜单栏
    public class WindowLoaderTween : WindowTween
    {
        protected override void UpOpenTween()
        {
            Sequence mySequence;

            for (int i = 0; i < upGroup.Count; i++)
            {
                // Killing tweens that are still running stops a reopen from fighting an unfinished
                // one; for example, with upPos[i] 200 and offsetY 30, the element moves to 170,
                // then 230, then 200.
                upGroup[i].DOKill();
                mySequence = DOTween.Sequence();
                mySequence.Append(upGroup[i].DOAnchorPosY(upPos[i] - offsetY, flyOpenDuration).SetEase(flyTweenEase));
                mySequence.Append(upGroup[i].DOAnchorPosY(upPos[i] + offsetY, 0.1f));
                mySequence.Append(upGroup[i].DOAnchorPosY(upPos[i], 0.1f));
            }
        }
        protected override void DownOpenTween()
        {
            Sequence mySequence;
            for (int i = 0; i < downGroup.Count; i++)
            {
                downGroup[i].DOKill();

                mySequence = DOTween.Sequence();
                mySequence.Append(downGroup[i].DOAnchorPosY(downPos[i] + offsetY, flyOpenDuration).SetEase(flyTweenEase));
                mySequence.Append(downGroup[i].DOAnchorPosY(downPos[i] - offsetY, 0.1f));
                mySequence.Append(downGroup[i].DOAnchorPosY(downPos[i], 0.1f));
            }
        }
    }
}
