// Stand-in for DG.Tweening (DOTween plug-in): Tween, Tweener, Sequence, the enums and a time-driven runner.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);

    /// <summary>
    /// Holds only six eases, while DOTween's Ease also has the other standard in, out and in-out
    /// curves such as InSine, InOutQuad and OutElastic.
    /// </summary>
    public enum Ease
    {
        Unset,
        Linear,
        OutQuad,
        InCubic,
        OutCubic,
        OutBack
    }

    /// <summary>
    /// Has no Incremental value, unlike DOTween's LoopType, which has Restart, Yoyo and
    /// Incremental.
    /// </summary>
    public enum LoopType
    {
        Restart,
        Yoyo
    }

    public enum PathType
    {
        Linear,
        CatmullRom
    }

    /// <summary>
    /// Has only Ignore and Full3D, while DOTween's PathMode also has TopDown2D and Sidescroller2D.
    /// </summary>
    public enum PathMode
    {
        Ignore,
        Full3D
    }

    /// <summary>
    /// Has only Fast and FastBeyond360, while DOTween's RotateMode also has WorldAxisAdd and
    /// LocalAxisAdd.
    /// </summary>
    public enum RotateMode
    {
        Fast,
        FastBeyond360
    }

    /// <summary>
    /// A timed animation. Created tweens start on the next frame, run on scaled time unless
    /// SetUpdate(true), and fire OnComplete once when their last loop ends (never after Kill).
    /// </summary>
    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal bool independentUpdate;
        internal bool speedBased;
        internal TweenCallback onComplete;

        internal bool active = true;
        internal bool nested;
        internal bool started;
        internal bool completed;
        internal float elapsed;

        internal Tween()
        {
            TweenRunner.Add(this);
        }

        /// <summary>Delay plus all loops; infinity for endless loops.</summary>
        internal float FullDuration
        {
            get { return loops < 0 ? float.PositiveInfinity : delay + duration * loops; }
        }

        internal bool TargetDestroyed
        {
            get { return target is UnityEngine.Object o && o == null; }
        }

        /// <summary>Called once, right before the first rendered frame (start values are read here).</summary>
        internal virtual void Startup()
        {
        }

        /// <summary>Sets the animated value for a local time inside one loop (0..duration).</summary>
        internal abstract void Render(float loopTime, bool forward, bool withCallbacks);

        /// <summary>Moves the tween to a time measured from its creation (delay included).</summary>
        internal void Goto(float time, bool withCallbacks)
        {
            if (time < delay)
            {
                if (started)
                {
                    RenderLoop(0f, 0, withCallbacks);
                }

                return;
            }

            if (!started)
            {
                started = true;
                Startup();
            }

            float t = time - delay;
            float full = loops < 0 ? float.PositiveInfinity : duration * loops;
            if (t >= full)
            {
                int lastLoop = Math.Max(loops - 1, 0);
                RenderLoop(duration, lastLoop, withCallbacks);
                if (!completed)
                {
                    completed = true;
                    if (withCallbacks)
                    {
                        TweenRunner.Invoke(onComplete);
                    }
                }

                return;
            }

            completed = false;
            int loop = duration > 0f ? (int)(t / duration) : 0;
            RenderLoop(duration > 0f ? t - loop * duration : 0f, loop, withCallbacks);
        }

        private void RenderLoop(float loopTime, int loop, bool withCallbacks)
        {
            bool backward = loopType == LoopType.Yoyo && loop % 2 == 1;
            Render(backward ? duration - loopTime : loopTime, !backward, withCallbacks);
        }

        internal float Eased(float loopTime)
        {
            float t = duration > 0f ? loopTime / duration : 1f;
            return Easing.Evaluate(ease, t);
        }

        /// <summary>Advances by one frame; returns true once the tween is done.</summary>
        internal bool Advance(float deltaTime)
        {
            if (TargetDestroyed)
            {
                return true;
            }

            elapsed += deltaTime;
            Goto(elapsed, true);
            return completed;
        }

        /// <summary>Jumps to the end and fires OnComplete (endless tweens are left alone).</summary>
        internal bool Complete(bool withCallbacks)
        {
            if (!active || loops < 0 || completed)
            {
                return false;
            }

            elapsed = FullDuration;
            if (!TargetDestroyed)
            {
                Goto(elapsed, withCallbacks);
            }

            if (!withCallbacks)
            {
                TweenRunner.Invoke(onComplete);
            }

            active = false;
            return true;
        }
    }

    public abstract class Tweener : Tween
    {
    }

    /// <summary>Tweens a value of type T from its value at start to an end value.</summary>
    internal sealed class ValueTweener<T> : Tweener
    {
        private readonly Func<T> getter;
        private readonly Action<T> setter;
        private readonly T endValue;
        private readonly Func<T, T, float, T> interpolate;
        private readonly Func<T, T, float> distance;
        private readonly TweenCallback<T> onValue;
        private T startValue;

        internal ValueTweener(object target, Func<T> getter, Action<T> setter, T endValue, float duration,
            Func<T, T, float, T> interpolate, Func<T, T, float> distance = null, TweenCallback<T> onValue = null)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.interpolate = interpolate;
            this.distance = distance;
            this.onValue = onValue;
        }

        internal override void Startup()
        {
            startValue = getter();
            if (speedBased)
            {
                // Speed-based: the given duration is units per second.
                float speed = duration;
                float length = distance != null ? distance(startValue, endValue) : 0f;
                duration = speed > 0f ? length / speed : 0f;
            }
        }

        internal override void Render(float loopTime, bool forward, bool withCallbacks)
        {
            if (TargetDestroyed)
            {
                return;
            }

            T value = interpolate(startValue, endValue, Eased(loopTime));
            setter?.Invoke(value);
            if (onValue != null)
            {
                TweenRunner.Invoke(() => onValue(value));
            }
        }
    }

    /// <summary>Tweens placed on one timeline; a sequence owns its children (they leave the runner).</summary>
    public sealed class Sequence : Tween
    {
        private readonly List<Tween> children = new List<Tween>();
        private readonly List<float> startTimes = new List<float>();

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        internal void Insert(float atTime, Tween tween)
        {
            if (tween == null || tween == this)
            {
                return;
            }

            TweenRunner.Remove(tween);
            tween.nested = true;
            children.Add(tween);
            startTimes.Add(atTime);
            float end = atTime + tween.FullDuration;
            if (end > duration && !float.IsInfinity(end))
            {
                duration = end;
            }
        }

        internal override void Render(float loopTime, bool forward, bool withCallbacks)
        {
            float time = Easing.Evaluate(ease, duration > 0f ? loopTime / duration : 1f) * duration;
            if (forward)
            {
                for (int i = 0; i < children.Count; i++)
                {
                    RenderChild(i, time, withCallbacks);
                }
            }
            else
            {
                for (int i = children.Count - 1; i >= 0; i--)
                {
                    RenderChild(i, time, withCallbacks);
                }
            }
        }

        private void RenderChild(int index, float time, bool withCallbacks)
        {
            Tween child = children[index];
            // A finished sequence completes every tween in it (its end less a start can come out a hair short).
            float local = time >= duration ? Math.Max(time - startTimes[index], child.FullDuration) : time - startTimes[index];
            if (local < 0f && !child.started)
            {
                return;
            }

            child.Goto(Math.Max(local, 0f), withCallbacks);
        }
    }

    /// <summary>Eases for a 0..1 time; OutBack overshoots.</summary>
    internal static class Easing
    {
        private const float Back = 1.70158f;

        internal static float Evaluate(Ease ease, float t)
        {
            if (t <= 0f)
            {
                return 0f;
            }

            if (t >= 1f)
            {
                return 1f;
            }

            switch (ease)
            {
                case Ease.OutQuad: return 1f - (1f - t) * (1f - t);
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return 1f - (1f - t) * (1f - t) * (1f - t);
                case Ease.OutBack:
                {
                    float u = t - 1f;
                    return u * u * ((Back + 1f) * u + Back) + 1f;
                }
                default: return t;
            }
        }
    }

    /// <summary>The list of running top-level tweens, ticked once per frame.</summary>
    internal static class TweenRunner
    {
        private static readonly List<Tween> tweens = new List<Tween>();
        private static readonly List<Tween> frame = new List<Tween>();

        internal static void Add(Tween tween)
        {
            DOTween.EnsureHooked();
            tweens.Add(tween);
        }

        internal static void Clear()
        {
            tweens.Clear();
        }

        internal static void Remove(Tween tween)
        {
            tweens.Remove(tween);
        }

        internal static void Update(float deltaTime, float unscaledDeltaTime)
        {
            frame.Clear();
            frame.AddRange(tweens);
            foreach (Tween tween in frame)
            {
                if (!tween.active || tween.nested)
                {
                    continue;
                }

                bool done = tween.Advance(tween.independentUpdate ? unscaledDeltaTime : deltaTime);
                if (done)
                {
                    tween.active = false;
                }
            }

            tweens.RemoveAll(t => !t.active || t.nested);
        }

        /// <summary>Targets compared by reference (a component matches only itself).</summary>
        internal static int CompleteOrKill(object target, bool complete, bool withCallbacks)
        {
            int count = 0;
            foreach (Tween tween in tweens.ToArray())
            {
                if (!tween.active || tween.nested || !ReferenceEquals(tween.target, target))
                {
                    continue;
                }

                if (complete)
                {
                    if (tween.Complete(withCallbacks))
                    {
                        count++;
                    }
                }
                else
                {
                    tween.active = false;
                    count++;
                }
            }

            tweens.RemoveAll(t => !t.active);
            return count;
        }

        /// <summary>Callback errors are logged and do not stop other tweens.</summary>
        internal static void Invoke(TweenCallback callback)
        {
            if (callback == null)
            {
                return;
            }

            try
            {
                callback();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
        }
    }
}
