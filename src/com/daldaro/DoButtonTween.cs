/*
 * Gives a button a press-scale and release-bounce animation, ignoring presses and releases that
 * arrive within interval seconds of the last accepted one.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace com.daldaro
{
    /// <summary>
    /// 缩放
    /// </summary>
    [AddComponentMenu("TweenTools/DoButtonTween")]
    public class DoButtonTween : MonoBehaviour, doIPointHandler
    {
        public Vector3 down = Vector3.one * 1.1f;
        public Vector3 up = Vector3.one * 0.95f;
        public float durationDown = 0.2f;
        public float durationUp0 = 0.1f;
        public float durationUp1 = 0.03f;

        private RectTransform tweenTarget;
        private Vector3 mScale;
        private float downTime;
        private float upTime;
        /// <summary>
        /// One minimum gap applies to both downs and ups, but the two are timed separately in
        /// downTime and upTime.
        /// </summary>
        private float interval = 0.5f;

        void Start()
        {
            tweenTarget = transform as RectTransform;
            mScale = tweenTarget.localScale;
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
        }

        public void OnPointerExit(PointerEventData eventData)
        {
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // downTime moves only on accepted presses: of downs at 1.0 and 1.3 the second is
            // rejected, and one at 1.6 is accepted. With downTime starting at 0, presses in the
            // first 0.5 s of play are rejected too.
            if(Time.time - downTime < interval)
            {
                if (base.GetComponent<Button>() != null)
                {
                    // A disabled Button receives no pointer events, so this rejected press cannot
                    // trigger it; the next accepted press turns it back on.
                    base.GetComponent<Button>().enabled = false;
                }
                return;
            }

            downTime = Time.time;

            if (base.GetComponent<Button>() != null)
            {
                base.GetComponent<Button>().enabled = true;
            }
            tweenTarget.DOScale(down, durationDown);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (Time.time - upTime < interval)
            {
                return;
            }
            upTime = Time.time;
            // Completing the press tween at once makes the bounce to up, then back to the scale
            // cached in Start, begin from the full down scale.
            tweenTarget.DOComplete();
            tweenTarget.DOScale(up, durationUp0).OnComplete(() =>
            {
                tweenTarget.DOScale(mScale, durationUp1);
            });
        }

        public void OnPointerClick(PointerEventData eventData)
        {

        }
    }
}
