// Replacement for DOTween's tweens: interpolation from the value at start to the end value, played on the engine loop.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Only three eases exist here, and Eased runs any ease other than Linear or InCirc as OutQuad;
    /// DOTween itself offers many more eases.
    /// </summary>
    public enum Ease
    {
        Linear,
        InCirc,
        OutQuad,
    }

    public enum PathType
    {
        CatmullRom,
    }

    public enum PathMode
    {
        Full3D,
    }

    public enum RotateMode
    {
        Fast,
    }

    public abstract class Tween
    {
        internal object target;
        internal float delay;
        internal float elapsed;
        internal bool started;
        internal bool completed;
        internal bool killed;
        internal bool autoKill = true;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal TweenCallback onUpdate;

        internal abstract float Duration { get; }

        /// <summary>Reads the start values; called when the delay is over.</summary>
        internal abstract void Startup();

        /// <summary>Sets the tweened values at the given share of the duration.</summary>
        internal abstract void Goto(float position);

        /// <summary>Moves the tween on by deltaTime; true once it has completed.</summary>
        internal bool Advance(float deltaTime)
        {
            if (completed)
                return true;
            elapsed += deltaTime;
            if (elapsed < delay)
                return false;
            if (!started)
            {
                started = true;
                Startup();
            }
            float position = Duration <= 0 ? 1 : Mathf.Clamp((elapsed - delay) / Duration, 0, 1);
            Goto(position);
            if (onUpdate != null)
                onUpdate();
            if (position < 1)
                return false;
            Complete();
            return true;
        }

        internal void Complete()
        {
            if (completed)
                return;
            if (!started)
            {
                started = true;
                Startup();
            }
            Goto(1);
            completed = true;
            if (onComplete != null)
                onComplete();
        }

        public void Kill(bool complete = false)
        {
            if (complete)
                Complete();
            killed = true;
        }

        internal float Eased(float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InCirc:
                    return 1 - (float)Math.Sqrt(1 - t * t);
                default:
                    return t * (2 - t);
            }
        }
    }

    public class Tweener : Tween
    {
        readonly float duration;
        readonly Action startup;
        readonly Action<float> apply;
        internal float lookAhead = -1;

        internal Tweener(object target, float duration, Action startup, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            this.startup = startup;
            this.apply = apply;
        }

        internal override float Duration
        {
            get { return duration; }
        }

        internal override void Startup()
        {
            startup();
        }

        internal override void Goto(float position)
        {
            apply(Eased(position));
        }
    }

    /// <summary>Plays its tweens one after another.</summary>
    public sealed class Sequence : Tween
    {
        internal readonly List<Tween> tweens = new List<Tween>();

        internal override float Duration
        {
            get
            {
                float duration = 0;
                foreach (Tween tween in tweens)
                    duration += tween.delay + tween.Duration;
                return duration;
            }
        }

        internal override void Startup()
        {
        }

        internal override void Goto(float position)
        {
            float time = position * Duration;
            foreach (Tween tween in tweens)
            {
                float length = tween.delay + tween.Duration;
                if (!tween.completed)
                    tween.Advance(Math.Min(time, length) - tween.elapsed);
                time -= length;
                if (time < 0)
                    break;
            }
        }

        public Sequence Append(Tween tween)
        {
            DOTween.tweens.Remove(tween);
            tweens.Add(tween);
            return this;
        }

        internal bool Holds(object target)
        {
            return tweens.Exists(tween => tween.target == target);
        }
    }
}
