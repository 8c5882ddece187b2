/*
 * Animates a UI window in and out with DOTween: elements fade, scale, fly in from a side with an
 * overshoot and spring back, or slide by a given distance. Awake records each element's rest
 * alpha, scale or anchored position. Open first moves elements to a hidden start and then tweens
 * them back to those recorded values. Close snaps them to rest and tweens them out again. Update
 * then waits out the longest duration among the group kinds in use before calling OnOpenFinish or
 * OnCloseFinish. MoveTween and MoveCloseTween work on MoveGroup separately and report through
 * their own callbacks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
namespace com.daldaro
{
    [AddComponentMenu("TweenTools/WindowTween")]
    public class WindowTween : MonoBehaviour
    {
        public AudioWindowype audioType;
        /// <summary>
        /// Polled by Update; OpenTween and CloseTween set it, and Update returns it to None once
        /// the wait has passed.
        /// </summary>
        protected WindowState state;
        /// <summary>
        /// Both are reset by each open or close; Update compares Time.time minus startTime against
        /// delayTime.
        /// </summary>
        public float startTime;
        public float delayTime;
        public System.Action OnOpenFinish;
        public System.Action OnCloseFinish;
        /// <summary>
        /// Extra delay applied only to the fade and scale open tweens, not to the fly tweens;
        /// OpenFinish clears it, so a value set through SetforceOpenDelayTime covers one open.
        /// </summary>
        private float forceOpenDelayTime = 0;
        public List<CanvasGroup> fadeGroup = new List<CanvasGroup>();
        public List<RectTransform> scaleGroup = new List<RectTransform>();

        public List<RectTransform> leftGroup = new List<RectTransform>();
        public List<RectTransform> rightGroup = new List<RectTransform>();
        public List<RectTransform> upGroup = new List<RectTransform>();
        public List<RectTransform> downGroup = new List<RectTransform>();
        /// <summary>
        /// These saved-state lists are filled in Awake and run parallel to the groups by index:
        /// entry i holds the value of element i. The groups must therefore not be reordered or
        /// resized after Awake.
        /// </summary>
        protected List<float> alphaValue = new List<float>();
        protected List<Vector3> scaleValue = new List<Vector3>();
        protected List<float> leftPos = new List<float>();
        protected List<float> rightPos = new List<float>();
        protected List<float> upPos = new List<float>();
        protected List<float> downPos = new List<float>();
        /// <summary>
        /// Overshoot distances for the fly-in: side elements pass their rest x by offsetX, and up
        /// and down elements pass their rest y by offsetY, before springing back.
        /// </summary>
        protected float offsetX = 50;
        protected float offsetY = 30;
        protected float fadeDuration = 0.3f;
        protected float scaleDuration = 0.2f;
        public float flyOpenDuration = 0.3f;
        public float flyCloseDuration = 0.3f;
        /// <summary>
        /// Share of flyOpenDuration spent springing back. With the defaults, the overshoot leg
        /// takes 0.3 × 0.7 = 0.21 s and the spring back takes 0.3 × 0.3 = 0.09 s.
        /// </summary>
        protected float springBackTimeRatio = 0.3f;
        protected Ease flyTweenEase = Ease.InCirc;
       	[Header("Move")]
        [Tooltip("移动指定距离，参数动态读取")]
        public List<RectTransform> MoveGroup = new List<RectTransform>();
        /// <summary>
        /// Rest x of each MoveGroup element; MoveTween and MoveCloseTween offset from it, not from
        /// the current position.
        /// </summary>
        protected List<float> MovePos = new List<float>();
        /// <summary>
        /// Extra seconds Update waits after an open before OpenFinish; closing has no such extra
        /// wait.
        /// </summary>
        public float noDealy = 0.5f;

        public void SetforceOpenDelayTime(float time)
        {
            forceOpenDelayTime = time;
        }
        /// <summary>
        /// Awake runs before any open or close, so the recorded values are the layout as set up in
        /// the scene, not a mid-tween state.
        /// </summary>
        private void Awake()
        {
            SaveWindowOriData();
        }
        private void SaveWindowOriData()
        {
            for (int i = 0; i < fadeGroup.Count; i++)
            {
                alphaValue.Add(fadeGroup[i].alpha);
            }
            for (int i = 0; i < scaleGroup.Count; i++)
            {
                scaleValue.Add(scaleGroup[i].localScale);
            }
            for (int i = 0; i < leftGroup.Count; i++)
            {
                leftPos.Add(leftGroup[i].anchoredPosition.x);
            }
            for (int i = 0; i < rightGroup.Count; i++)
            {
                rightPos.Add(rightGroup[i].anchoredPosition.x);
            }
            for (int i = 0; i < upGroup.Count; i++)
            {
                upPos.Add(upGroup[i].anchoredPosition.y);
            }
            for (int i = 0; i < downGroup.Count; i++)
            {
                downPos.Add(downGroup[i].anchoredPosition.y);
            }
             //Move
            for (int i = 0; i < MoveGroup.Count; i++)
            {
                MovePos.Add(MoveGroup[i].anchoredPosition.x);
            }
        }
        /// <summary>
        /// Places each element at its hidden start: alpha 0 and zero scale. Each flying element is
        /// pushed off its rest spot by its own width or height, left elements leftward, right
        /// rightward, up upward and down downward.
        /// </summary>
        protected void WindowOpenInit()
        {
            for (int i = 0; i < fadeGroup.Count; i++)
            {
                fadeGroup[i].alpha = 0;
            }
            for (int i = 0; i < scaleGroup.Count; i++)
            {
                scaleGroup[i].localScale = Vector3.zero;
            }
            for (int i = 0; i < leftGroup.Count; i++)
            {
                leftGroup[i].SetAnchoredPositionX(leftPos[i] - leftGroup[i].sizeDelta.x);
            }
            for (int i = 0; i < rightGroup.Count; i++)
            {
                rightGroup[i].SetAnchoredPositionX(rightPos[i] + rightGroup[i].sizeDelta.x);
            }
            for (int i = 0; i < upGroup.Count; i++)
            {
                upGroup[i].SetAnchoredPositionY(upPos[i] + upGroup[i].sizeDelta.y);
            }
            for (int i = 0; i < downGroup.Count; i++)
            {
                downGroup[i].SetAnchoredPositionY(downPos[i] - downGroup[i].sizeDelta.y);
            }
        }
        /// <summary>
        /// Snaps everything to its recorded rest state, so a close started during an open still
        /// begins from the full layout.
        /// </summary>
        protected void WindowCloseInit()
        {
            for (int i = 0; i < fadeGroup.Count; i++)
            {
                fadeGroup[i].alpha = alphaValue[i];
            }
            for (int i = 0; i < scaleGroup.Count; i++)
            {
                scaleGroup[i].localScale = scaleValue[i];
            }
            for (int i = 0; i < leftGroup.Count; i++)
            {
                leftGroup[i].SetAnchoredPositionX(leftPos[i]);
            }
            for (int i = 0; i < rightGroup.Count; i++)
            {
                rightGroup[i].SetAnchoredPositionX(rightPos[i]);
            }
            for (int i = 0; i < upGroup.Count; i++)
            {
                upGroup[i].SetAnchoredPositionY(upPos[i]);
            }
            for (int i = 0; i < downGroup.Count; i++)
            {
                downGroup[i].SetAnchoredPositionY(downPos[i]);
            }
        }
        private void Update()
        {
            // With the defaults and fade or fly groups present, delayTime is 0.3, so OpenFinish
            // runs once Time.time is 0.8 s past startTime.
            if (state == WindowState.Opening && Time.time - startTime >= delayTime + noDealy)
            {
                // Reset to None before the callback, so each fires once per open or close and a
                // callback that opens or closes again keeps its new state.
                state = WindowState.None;
                OpenFinish();
            }
            if (state == WindowState.Hideing && Time.time - startTime >= delayTime)
            {
                state = WindowState.None;
                CloseFinish();
            }
        }
        /// <summary>
        /// forceOpenDelayTime is cleared after the callback runs, so a value set from inside the
        /// callback does not carry over to the next open.
        /// </summary>
        protected virtual void OpenFinish()
        {
            if (OnOpenFinish != null)
                OnOpenFinish();
            forceOpenDelayTime = 0;
        }
        protected virtual void CloseFinish()
        {
            if (OnCloseFinish != null)
                OnCloseFinish();
        }

        public void OnWindowOpen()
        {
            OpenTween();
            Game.audio.UIWindowOpen(audioType);
        }
        /// <summary>
        /// The order matters: WindowOpenInit must place elements at their start before the tweens
        /// begin from there. State and startTime are also set here so Update can time the finish
        /// callback. The method is virtual, so a subclass can replace the whole open sequence.
        /// </summary>
        protected virtual void OpenTween()
        {
            WindowOpenInit();
            delayTime = GetDelayOpenTime();
            startTime = Time.time;
            state = WindowState.Opening;
            FadeOpenTween();
            ScaleOpenTween();
            LeftOpenTween();
            RightOpenTween();
            UpOpenTween();
            DownOpenTween();
        }
        public void OnWindowClose()
        {
            CloseTween();
            Game.audio.UIWindowClose(audioType);
        }
        /// <summary>
        /// Snaps to rest first, then times the finish from the longest close duration; the close
        /// tweens have no delays.
        /// </summary>
        private void CloseTween()
        {
            WindowCloseInit();
            delayTime = GetDelayCloseTime();
            startTime = Time.time;
            state = WindowState.Hideing;
            FadeCloseTween();
            ScaleCloseTween();
            LeftCloseTween();
            RightCloseTween();
            UpCloseTween();
            DownCloseTween();
        }

        private void FadeOpenTween()
        {
            for (int i = 0; i < fadeGroup.Count; i++)
            {
                // DOKill stops any tween still running on the element, so an open started during a
                // close does not fight it.
                fadeGroup[i].DOKill();
                fadeGroup[i].DOFade(alphaValue[i], fadeDuration).SetDelay(forceOpenDelayTime);
            }
        }
        private void ScaleOpenTween()
        {
            for (int i = 0; i < scaleGroup.Count; i++)
            {
                scaleGroup[i].DOKill();
                scaleGroup[i].DOScale(scaleValue[i], scaleDuration).SetDelay(forceOpenDelayTime);
            }
        }
        private void LeftOpenTween()
        {
            for (int i = 0; i < leftGroup.Count; i++)
            {
                leftGroup[i].DOKill();
                // rt and x are copied into locals so each OnComplete closure keeps its own element
                // and rest x, not the shared loop index.
                RectTransform rt = leftGroup[i];
                float x = leftPos[i];
                // The overshoot leg is both delayed by and run for 70% of flyOpenDuration. With
                // the defaults, the element waits 0.21 s, flies to 50 px right of rest in 0.21 s,
                // then springs back in 0.09 s.
                float duration =flyOpenDuration * (1 - springBackTimeRatio);
                leftGroup[i].DOAnchorPosX(leftPos[i] + offsetX, duration).SetEase(flyTweenEase).SetDelay(duration).OnComplete(()=>{SpringBackX(rt, x);});
            }
        }
        private void RightOpenTween()
        {
            for (int i = 0; i < rightGroup.Count; i++)
            {
                rightGroup[i].DOKill();
                RectTransform rt = rightGroup[i];
                float x = rightPos[i];
                float duration =flyOpenDuration * (1 - springBackTimeRatio);
                // Mirror of the left case: it overshoots to 50 px left of rest after the same
                // delay, then springs back.
                rightGroup[i].DOAnchorPosX(rightPos[i] - offsetX, duration).SetEase(flyTweenEase).SetDelay(duration).OnComplete(()=>{SpringBackX(rt, x);});
            }
        }
        protected virtual void UpOpenTween()
        {
            for (int i = 0; i < upGroup.Count; i++)
            {
                upGroup[i].DOKill();
                RectTransform rt = upGroup[i];
                float y = upPos[i];
                float duration = flyOpenDuration * (1 - springBackTimeRatio);
                // Unlike the left, right and down legs, this one has no SetDelay, so up elements
                // start moving at once; they overshoot to 30 px below rest.
                upGroup[i].DOAnchorPosY(upPos[i] - offsetY, duration).SetEase(flyTweenEase).OnComplete(()=>{SpringBackY(rt, y);});

            }
        }
        protected virtual void DownOpenTween()
        {
            for (int i = 0; i < downGroup.Count; i++)
            {
                downGroup[i].DOKill();
                RectTransform rt = downGroup[i];
                float y = downPos[i];
                float duration = flyOpenDuration * (1 - springBackTimeRatio);
                // Overshoots to 30 px above rest after the same 70% delay, then springs back down.
                downGroup[i].DOAnchorPosY(downPos[i] + offsetY, duration).SetEase(flyTweenEase).SetDelay(duration).OnComplete(()=>{SpringBackY(rt, y);});
            }
        }
        /// <summary>
        /// Second leg of the fly-in: returns to rest in springBackTimeRatio × flyOpenDuration
        /// seconds, with no ease set here.
        /// </summary>
        protected void SpringBackX(RectTransform rt, float x)
        {
            rt.DOAnchorPosX(x, (springBackTimeRatio * flyOpenDuration));
        }
        protected void SpringBackY(RectTransform rt,float y)
        {
            rt.DOAnchorPosY(y, (springBackTimeRatio * flyOpenDuration));
        }
        private void FadeCloseTween()
        {
            for (int i = 0; i < fadeGroup.Count; i++)
            {
                fadeGroup[i].DOKill();
                // Fades to 0 at once; the recorded alpha stays in alphaValue for the next open.
                fadeGroup[i].DOFade(0, fadeDuration);
            }
        }
        private void ScaleCloseTween()
        {
            for (int i = 0; i < scaleGroup.Count; i++)
            {
                scaleGroup[i].DOKill();
                scaleGroup[i].DOScale(0, scaleDuration);
            }
        }

        private void LeftCloseTween()
        {
            for (int i = 0; i < leftGroup.Count; i++)
            {
                leftGroup[i].DOKill();
                // Slides back to the same off-screen spot that WindowOpenInit uses, one width left
                // of rest.
                leftGroup[i].DOAnchorPosX(leftPos[i] - leftGroup[i].sizeDelta.x, flyCloseDuration).SetEase(flyTweenEase);
            }
        }
        private void RightCloseTween()
        {
            for (int i = 0; i < rightGroup.Count; i++)
            {
                rightGroup[i].DOKill();
                rightGroup[i].DOAnchorPosX(rightPos[i] + rightGroup[i].sizeDelta.x, flyCloseDuration).SetEase(flyTweenEase);
            }
        }
        private void UpCloseTween()
        {
            for (int i = 0; i < upGroup.Count; i++)
            {
                upGroup[i].DOKill();
                upGroup[i].DOAnchorPosY(upPos[i] + upGroup[i].sizeDelta.y, flyCloseDuration).SetEase(flyTweenEase);
            }
        }
        private void DownCloseTween()
        {
            for (int i = 0; i < downGroup.Count; i++)
            {
                downGroup[i].DOKill();
                downGroup[i].DOAnchorPosY(downPos[i] - downGroup[i].sizeDelta.y, flyCloseDuration).SetEase(flyTweenEase);
            }
        }
        /// <summary>
        /// Returns the longest duration among the kinds of group that have members; delays and the
        /// spring back are not added. For example, fade and scale groups only give max(0.3, 0.2) =
        /// 0.3, and no groups give 0. It is virtual, so subclasses can change the open wait.
        /// </summary>
        public virtual float GetDelayOpenTime()
        {
            List<float> allTime = new List<float>();
            if (fadeGroup.Count > 0)
            {
                allTime.Add(fadeDuration);
            }
            if (scaleGroup.Count > 0)
            {
                allTime.Add(scaleDuration);
            }
            if (leftGroup.Count > 0 || rightGroup.Count > 0 || upGroup.Count > 0 || downGroup.Count > 0)
            {
                allTime.Add(flyOpenDuration);
            }
            if (allTime.Count > 0)
            {
                return allTime.Max();
            }
            return 0;
        }
        /// <summary>
        /// Same rule as the open version, but uses flyCloseDuration for the fly groups.
        /// </summary>
        public float GetDelayCloseTime()
        {
            List<float> allTime = new List<float>();
            if (fadeGroup.Count > 0)
            {
                allTime.Add(fadeDuration);
            }
            if (scaleGroup.Count > 0)
            {
                allTime.Add(scaleDuration);
            }
            if (leftGroup.Count > 0 || rightGroup.Count > 0 || upGroup.Count > 0 || downGroup.Count > 0)
            {
                allTime.Add(flyCloseDuration);
            }
            if (allTime.Count > 0)
            {
                return allTime.Max();
            }
            return 0;
        }
        /// <summary>
        /// Open wait plus the forced delay plus 0.1 s. With the defaults and a forced delay of 0.2,
        /// that is 0.3 + 0.2 + 0.1 = 0.6.
        /// </summary>
        public float GetALLDealyOpenTime()
        {
			return GetDelayOpenTime() + forceOpenDelayTime + 0.1f;
        }

        /// <summary>
        /// Slides every MoveGroup element to its recorded x plus distance, after a 0.14 s delay and
        /// over 0.14 s (0.2 × 0.7). Because distance is measured from the Awake position, repeated
        /// calls do not add up. OnMoveFinish is called from each element's OnComplete, so it fires
        /// once per element.
        /// </summary>
        public void MoveTween(float distance)
        {
            for (int i = 0; i < MoveGroup.Count; i++)
            {
                 MoveGroup[i].DOKill();
                float duration = 0.2F * (1 - springBackTimeRatio);
                MoveGroup[i].DOAnchorPosX(MovePos[i]+distance, duration).SetEase(flyTweenEase).SetDelay(duration).OnComplete(() => { MoveOver(); });
            }
        }
        private void MoveOver()
        {
            if (OnMoveFinish != null)
                OnMoveFinish();
        }
        public System.Action OnMoveFinish;
        public System.Action OnMoveCloseFinish;
        private void MoveCloseOver()
        {
            if (OnMoveCloseFinish != null)
                OnMoveCloseFinish();
        }
        /// <summary>
        /// Slides each MoveGroup element one width left of its recorded x over 0.2 s with no delay;
        /// OnMoveCloseFinish likewise fires once per element.
        /// </summary>
        public void MoveCloseTween()
        {
            for (int i = 0; i < MoveGroup.Count; i++)
            {
                MoveGroup[i].DOKill();
                MoveGroup[i].DOAnchorPosX(MovePos[i] - MoveGroup[i].sizeDelta.x, 0.2F).SetEase(flyTweenEase).OnComplete(() => { MoveCloseOver(); });
            }
        }
    }
}
