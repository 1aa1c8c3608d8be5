// Stand-in for DG.Tweening (DOTween plug-in): DOTween/DOVirtual entry points, tween settings and the Unity shortcut extensions.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTween
    {
        private static bool hooked;

        public static Sequence Sequence()
        {
            return new Sequence();
        }

        /// <summary>Advances every running tween by one frame (the engine loop calls this once a frame).</summary>
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            // DOTween's own ManualUpdate advances only tweens whose update type is Manual. In this
            // stub it is the per-frame step that EnsureHooked wires to EngineLoop.Tick, called
            // with Time.deltaTime and Time.unscaledDeltaTime.
            TweenRunner.Update(deltaTime, unscaledDeltaTime);
        }

        internal static void EnsureHooked()
        {
            if (hooked)
            {
                return;
            }

            hooked = true;
            EngineLoop.Tick += () => ManualUpdate(Time.deltaTime, Time.unscaledDeltaTime);
            EngineLoop.Resetting += TweenRunner.Clear;
        }
    }

    public static class DOVirtual
    {
        /// <summary>Calls back after the delay; runs on unscaled time unless ignoreTimeScale is false.</summary>
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            Sequence sequence = new Sequence();
            sequence.duration = Math.Max(delay, 0f);
            sequence.onComplete = callback;
            sequence.independentUpdate = ignoreTimeScale;
            return sequence;
        }

        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        {
            return new ValueTweener<float>(null, () => from, null, to, duration, Lerp.Float, Lerp.FloatDistance, onVirtualUpdate);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static Sequence Append(this Sequence s, Tween t)
        {
            s.Insert(s.duration, t);
            return s;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease == Ease.Unset ? Ease.OutQuad : ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.independentUpdate = isIndependentUpdate;
            return t;
        }

        /// <summary>loops -1 repeats forever.</summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops == 0 ? 1 : (loops < 0 ? -1 : loops);
            t.loopType = loopType;
            return t;
        }

        /// <summary>The duration given at creation becomes a speed in units per second.</summary>
        public static T SetSpeedBased<T>(this T t) where T : Tween
        {
            t.speedBased = true;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>Stops the tween without callbacks, or first completes it (firing OnComplete) when complete is true.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active)
            {
                return;
            }

            if (complete)
            {
                t.Complete(true);
            }

            t.active = false;
            TweenRunner.Remove(t);
        }
    }

    /// <summary>Component-wise interpolation, unclamped so back eases overshoot.</summary>
    internal static class Lerp
    {
        internal static float Float(float a, float b, float k)
        {
            return a + (b - a) * k;
        }

        internal static float FloatDistance(float a, float b)
        {
            return Math.Abs(b - a);
        }

        internal static Vector3 Vector3(Vector3 a, Vector3 b, float k)
        {
            return new Vector3(Float(a.x, b.x, k), Float(a.y, b.y, k), Float(a.z, b.z, k));
        }

        internal static float Vector3Distance(Vector3 a, Vector3 b)
        {
            float x = b.x - a.x;
            float y = b.y - a.y;
            float z = b.z - a.z;
            return (float)Math.Sqrt(x * x + y * y + z * z);
        }

        internal static Color Color(Color a, Color b, float k)
        {
            return new Color(Float(a.r, b.r, k), Float(a.g, b.g, k), Float(a.b, b.b, k), Float(a.a, b.a, k));
        }

        internal static Func<float, float, float, float> Snapped(bool snapping)
        {
            if (!snapping)
            {
                return Float;
            }

            return (a, b, k) => (float)Math.Round(Float(a, b, k));
        }

        internal static Func<Vector3, Vector3, float, Vector3> SnappedVector3(bool snapping)
        {
            if (!snapping)
            {
                return Vector3;
            }

            return (a, b, k) =>
            {
                Vector3 v = Vector3(a, b, k);
                return new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z));
            };
        }
    }

    public static class ShortcutExtensions
    {
        private static Tweener FloatTween(object target, Func<float> get, Action<float> set, float end, float duration, bool snapping = false)
        {
            return new ValueTweener<float>(target, get, set, end, duration, Lerp.Snapped(snapping), Lerp.FloatDistance);
        }

        private static Tweener Vector3Tween(object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration, bool snapping = false)
        {
            return new ValueTweener<Vector3>(target, get, set, end, duration, Lerp.SnappedVector3(snapping), Lerp.Vector3Distance);
        }

        private static Tweener AlphaTween(object target, Func<Color> get, Action<Color> set, float endAlpha, float duration)
        {
            return FloatTween(target, () => get().a, a =>
            {
                Color c = get();
                c.a = a;
                set(c);
            }, endAlpha, duration);
        }

        /// <summary>Completes the tweens started on this target; returns how many.</summary>
        public static int DOComplete(this Component target, bool withCallbacks = false)
        {
            return TweenRunner.CompleteOrKill(target, true, withCallbacks);
        }

        /// <summary>Kills the tweens started on this target (completing them first if complete); returns how many.</summary>
        public static int DOKill(this Component target, bool complete = false)
        {
            return TweenRunner.CompleteOrKill(target, complete, true);
        }

        public static Tweener DOFade(this Material target, float endValue, float duration)
        {
            return AlphaTween(target, () => target.color, c => target.color = c, endValue, duration);
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector3Tween(target, () => target.position, v => target.position = v, endValue, duration, snapping);
        }

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return FloatTween(target, () => target.position.y, y =>
            {
                Vector3 p = target.position;
                p.y = y;
                target.position = p;
            }, endValue, duration, snapping);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector3Tween(target, () => target.localPosition, v => target.localPosition = v, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return FloatTween(target, () => target.localPosition.x, x =>
            {
                Vector3 p = target.localPosition;
                p.x = x;
                target.localPosition = p;
            }, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return FloatTween(target, () => target.localPosition.y, y =>
            {
                Vector3 p = target.localPosition;
                p.y = y;
                target.localPosition = p;
            }, endValue, duration, snapping);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Vector3Tween(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
        {
            return FloatTween(target, () => target.localScale.y, y =>
            {
                Vector3 s = target.localScale;
                s.y = y;
                target.localScale = s;
            }, endValue, duration);
        }

        /// <summary>Turns by the euler angles literally (FastBeyond360) or by the shortest way (Fast).</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Func<Vector3, Vector3, float, Vector3> interpolate = Lerp.Vector3;
            if (mode == RotateMode.Fast)
            {
                interpolate = (a, b, k) => Lerp.Vector3(a, new Vector3(Nearest(a.x, b.x), Nearest(a.y, b.y), Nearest(a.z, b.z)), k);
            }

            return new ValueTweener<Vector3>(target, () => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, interpolate);
        }

        private static float Nearest(float from, float to)
        {
            float delta = (to - from) % 360f;
            if (delta > 180f)
            {
                delta -= 360f;
            }
            else if (delta < -180f)
            {
                delta += 360f;
            }

            return from + delta;
        }

        /// <summary>Scale shakes around its start value with fading strength and ends where it began.</summary>
        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            Tweener t = new ValueTweener<Vector3>(target, () => target.localScale, v => target.localScale = v, punch, duration,
                (start, p, k) =>
                {
                    float wave = (float)Math.Sin(k * Math.PI * Math.Max(vibrato, 1)) * (1f - k);
                    float strength = k < 1f / Math.Max(vibrato, 1) ? 1f : Math.Max(elasticity, 0.01f);
                    return Lerp.Vector3(start, new Vector3(start.x + p.x, start.y + p.y, start.z + p.z), wave * strength);
                });
            t.ease = Ease.Linear;
            return t;
        }

        /// <summary>Moves through the waypoints, starting from the current position.</summary>
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear,
            PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
        {
            // This stub ignores pathMode, resolution and gizmoColor, which in DOTween shape
            // orientation, curve sampling and the editor gizmo. Any PathType other than Linear is
            // drawn as a Catmull-Rom curve.
            Vector3[] points = null;
            return new ValueTweener<float>(target, () =>
            {
                points = new Vector3[path.Length + 1];
                points[0] = target.position;
                Array.Copy(path, 0, points, 1, path.Length);
                return 0f;
            }, k => target.position = PathPoint(points, k, pathType), 1f, duration, Lerp.Float);
        }

        private static Vector3 PathPoint(Vector3[] points, float k, PathType pathType)
        {
            int segments = points.Length - 1;
            if (segments <= 0)
            {
                return points[0];
            }

            // Each segment gets an equal share of k whatever its length: with three segments, k =
            // 0.5 gives f = 1.5, halfway along the second. DOTween instead spaces progress by path
            // length, so here the speed changes from segment to segment.
            float f = Math.Max(0f, Math.Min(1f, k)) * segments;
            int i = Math.Min((int)f, segments - 1);
            float u = f - i;
            Vector3 p1 = points[i];
            Vector3 p2 = points[i + 1];
            if (pathType == PathType.Linear)
            {
                return Lerp.Vector3(p1, p2, u);
            }

            Vector3 p0 = i > 0 ? points[i - 1] : p1;
            Vector3 p3 = i + 2 <= segments ? points[i + 2] : p2;
            return new Vector3(CatmullRom(p0.x, p1.x, p2.x, p3.x, u), CatmullRom(p0.y, p1.y, p2.y, p3.y, u), CatmullRom(p0.z, p1.z, p2.z, p3.z, u));
        }

        private static float CatmullRom(float p0, float p1, float p2, float p3, float u)
        {
            float u2 = u * u;
            float u3 = u2 * u;
            return 0.5f * (2f * p1 + (p2 - p0) * u + (2f * p0 - 5f * p1 + 4f * p2 - p3) * u2 + (3f * p1 - p0 - 3f * p2 + p3) * u3);
        }

        public static Tweener DOOrthoSize(this Camera target, float endValue, float duration)
        {
            return FloatTween(target, () => target.orthographicSize, v => target.orthographicSize = v, endValue, duration);
        }
    }

    public static class DOTweenModuleSprite
    {
        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            return new ValueTweener<float>(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration, Lerp.Float);
        }

        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            return new ValueTweener<Color>(target, () => target.color, c => target.color = c, endValue, duration, Lerp.Color);
        }
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return new ValueTweener<float>(target, () => target.alpha, a => target.alpha = a, endValue, duration, Lerp.Float);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return new ValueTweener<float>(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration, Lerp.Float);
        }

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            float end = Math.Max(0f, Math.Min(1f, endValue));
            return new ValueTweener<float>(target, () => target.fillAmount, v => target.fillAmount = v, end, duration, Lerp.Float);
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return new ValueTweener<float>(target, () => target.anchoredPosition.x, x =>
            {
                Vector2 p = target.anchoredPosition;
                p.x = x;
                target.anchoredPosition = p;
            }, endValue, duration, Lerp.Snapped(snapping));
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return new ValueTweener<float>(target, () => target.anchoredPosition.y, y =>
            {
                Vector2 p = target.anchoredPosition;
                p.y = y;
                target.anchoredPosition = p;
            }, endValue, duration, Lerp.Snapped(snapping));
        }
    }
}
