/*
 * A login variant of the loader tween: opening shows animaObj, plays the "opening" state on
 * openAnimator and sets the open delay to flyOpenDuration. When opening finishes, it hides
 * animaObj and calls WindowCloseInit.
 */
using DG.Tweening;
using UnityEngine;

namespace com.daldaro
{
    public class WindowLoaderLoginTween : WindowLoaderTween
    {
        public Animator openAnimator;
        public GameObject animaObj;
        protected override void OpenTween()
        { 
            animaObj.SetActive(true);
            WindowOpenInit();
            delayTime = GetDelayOpenTime();
            startTime = Time.time;
            state = WindowState.Opening;
            openAnimator.Play("opening");
        }

        protected override void OpenFinish()
        {
            base.OpenFinish();
            animaObj.SetActive(false);
            WindowCloseInit();
        }

        public override float GetDelayOpenTime()
        {
            return flyOpenDuration;
        }
    }
}
