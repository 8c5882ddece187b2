// Replacement for DOTween's entry points: the running tweens, the shortcut creators on components and the chained settings.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTween
    {
        internal static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent driver;

        public static Sequence Sequence()
        {
            return Play(new Sequence());
        }

        internal static T Play<T>(T tween) where T : Tween
        {
            if (driver == null)
            {
                // DOTween keeps its [DOTween] object across scene loads with DontDestroyOnLoad;
                // this stub does not, so a scene load destroys the driver, and tweens stop
                // advancing until the next Play creates a new one.
                driver = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            }
            tweens.Add(tween);
            return tween;
        }

        /// <summary>Moves every tween on; a tweener whose target is null or destroyed is killed, as in safe mode.</summary>
        internal static void Update(float deltaTime)
        {
            foreach (Tween tween in tweens.ToArray())
            {
                var target = tween.target as UnityEngine.Object;
                if (tween.killed || tween is Tweener && target == null || tween.Advance(deltaTime) && tween.autoKill)
                    tweens.Remove(tween);
            }
        }

        /// <summary>The running tweens on the target, sequences holding one of its tweens included.</summary>
        internal static List<Tween> TweensOf(object target)
        {
            return tweens.FindAll(tween => !tween.killed && (tween.target == target || tween is Sequence && ((Sequence)tween).Holds(target)));
        }
    }

    /// <summary>The hidden component that moves the tweens on each frame.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            DOTween.Update(Time.deltaTime);
        }
    }

    public static class ShortcutExtensions
    {
        static Tweener To(object target, float duration, Action startup, Action<float> apply)
        {
            return DOTween.Play(new Tweener(target, duration, startup, apply));
        }

        static float Lerp(float from, float to, float t)
        {
            return from + (to - from) * t;
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = Vector3.zero;
            return To(target, duration, () => from = target.localScale,
                t => target.localScale = new Vector3(Lerp(from.x, endValue.x, t), Lerp(from.y, endValue.y, t), Lerp(from.z, endValue.z, t)));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration)
        {
            float from = 0;
            return To(target, duration, () => from = target.anchoredPosition.x,
                t => target.anchoredPosition = new Vector2(Lerp(from, endValue, t), target.anchoredPosition.y));
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration)
        {
            float from = 0;
            return To(target, duration, () => from = target.anchoredPosition.y,
                t => target.anchoredPosition = new Vector2(target.anchoredPosition.x, Lerp(from, endValue, t)));
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            float from = 0;
            return To(target, duration, () => from = target.alpha, t => target.alpha = Lerp(from, endValue, t));
        }

        public static Tweener DOValue(this Slider target, float endValue, float duration)
        {
            float from = 0;
            return To(target, duration, () => from = target.value, t => target.value = Lerp(from, endValue, t));
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
        {
            Quaternion from = Quaternion.identity;
            Quaternion to = Quaternion.Euler(endValue);
            return To(target, duration, () => from = target.rotation, t => target.rotation = Quaternion.Slerp(from, to, t));
        }

        /// <summary>A Catmull-Rom curve from the current position through the waypoints, at even speed along the segments.</summary>
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType, PathMode pathMode)
        {
            var points = new List<Vector3>();
            var lengths = new List<float>();
            Tweener tweener = null;
            Func<float, Vector3> pointAt = t =>
            {
                float distance = t * lengths.Sum();
                int i = 0;
                while (i < lengths.Count - 1 && distance > lengths[i])
                    distance -= lengths[i++];
                float u = lengths[i] > 0 ? Mathf.Clamp(distance / lengths[i], 0, 1) : 1;
                Vector3 p0 = points[Math.Max(i - 1, 0)], p1 = points[i], p2 = points[i + 1], p3 = points[Math.Min(i + 2, points.Count - 1)];
                return (p1 * 2 + (p2 - p0) * u + (p0 * 2 - p1 * 5 + p2 * 4 - p3) * (u * u) + (p1 * 3 - p0 - p2 * 3 + p3) * (u * u * u)) * 0.5f;
            };
            tweener = To(target, duration, () =>
            {
                points.Add(target.position);
                points.AddRange(path);
                for (int i = 0; i + 1 < points.Count; i++)
                    lengths.Add((points[i + 1] - points[i]).magnitude);
            }, t =>
            {
                target.position = pointAt(t);
                if (tweener.lookAhead >= 0)
                    target.LookAt(pointAt(Math.Min(t + tweener.lookAhead, 1)));
            });
            return tweener;
        }

        /// <summary>
        /// DOTween's DOKill takes an optional complete flag; this stub has none, so to finish
        /// tweens before killing them, call DOComplete instead.
        /// </summary>
        public static int DOKill(this Component target)
        {
            List<Tween> running = DOTween.TweensOf(target);
            foreach (Tween tween in running)
                tween.Kill();
            return running.Count;
        }

        public static int DOComplete(this Component target)
        {
            List<Tween> running = DOTween.TweensOf(target);
            foreach (Tween tween in running)
                tween.Kill(true);
            return running.Count;
        }
    }
}

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T tween, TweenCallback action) where T : Tween
        {
            tween.onComplete = action;
            return tween;
        }

        public static T OnUpdate<T>(this T tween, TweenCallback action) where T : Tween
        {
            tween.onUpdate = action;
            return tween;
        }

        public static T SetEase<T>(this T tween, Ease ease) where T : Tween
        {
            tween.ease = ease;
            return tween;
        }

        public static T SetDelay<T>(this T tween, float delay) where T : Tween
        {
            tween.delay = delay;
            return tween;
        }

        public static T SetAutoKill<T>(this T tween, bool autoKillOnCompletion) where T : Tween
        {
            tween.autoKill = autoKillOnCompletion;
            return tween;
        }

        /// <summary>On a path tween: faces the point lookAhead (a share of the path) further on.</summary>
        public static Tweener SetLookAt(this Tweener tween, float lookAhead)
        {
            tween.lookAhead = lookAhead;
            return tween;
        }
    }
}
