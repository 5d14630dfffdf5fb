// Stand-in for the tween library (DG.Tweening): the settings, control calls and shortcuts on engine
// objects that src/ uses. Kill, Pause and Play on a null tween do nothing, as the library's do.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || t.killed) return;
            if (complete) t.Complete();
            t.killed = true;
            if (t is Sequence s) s.KillNested();
        }

        public static T Pause<T>(this T t) where T : Tween { if (t != null) t.playing = false; return t; }
        public static T Play<T>(this T t) where T : Tween { if (t != null) t.playing = true; return t; }

        public static Tweener DOTimeScale(this Tween target, float endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                float start = target.timeScale;
                return k => target.timeScale = Lerp(start, endValue, k);
            });
        }

        internal static float Lerp(float a, float b, float k) { return k == 1 ? b : a + (b - a) * k; }
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float k) { return a + (b - a) * k; }
        internal static Color Lerp(Color a, Color b, float k)
        {
            return new Color(Lerp(a.r, b.r, k), Lerp(a.g, b.g, k), Lerp(a.b, b.b, k), Lerp(a.a, b.a, k));
        }
    }

    public static class ShortcutExtensions
    {
        private static Tweener Vector(Transform t, float duration, Func<Vector3> get, Action<Vector3> set, Func<Vector3, Vector3> end)
        {
            return new Tweener(t, duration, () =>
            {
                Vector3 start = get(), to = end(start);
                return k => set(TweenExtensions.Lerp(start, to, k));
            });
        }

        /// <summary>Tweens one axis; the other two keep whatever they are at each frame.</summary>
        private static Tweener Axis(Transform t, float duration, Func<Vector3> get, Action<Vector3> set, int axis, float endValue)
        {
            return new Tweener(t, duration, () =>
            {
                float start = axis == 0 ? get().x : axis == 1 ? get().y : get().z;
                return k =>
                {
                    Vector3 v = get();
                    float value = TweenExtensions.Lerp(start, endValue, k);
                    if (axis == 0) v.x = value; else if (axis == 1) v.y = value; else v.z = value;
                    set(v);
                };
            });
        }

        private static Tweener Move(Transform t, float duration, int axis, float endValue) { return Axis(t, duration, () => t.position, v => t.position = v, axis, endValue); }
        private static Tweener LocalMove(Transform t, float duration, int axis, float endValue) { return Axis(t, duration, () => t.localPosition, v => t.localPosition = v, axis, endValue); }
        private static Tweener Scale(Transform t, float duration, int axis, float endValue) { return Axis(t, duration, () => t.localScale, v => t.localScale = v, axis, endValue); }

        /// <summary>
        /// snapping is ignored here and in the other shortcuts; in DOTween, true rounds the tweened
        /// values to whole numbers.
        /// </summary>
        public static Tweener DOMove(this Transform t, Vector3 endValue, float duration, bool snapping = false) { return Vector(t, duration, () => t.position, v => t.position = v, s => endValue); }
        public static Tweener DOMoveX(this Transform t, float endValue, float duration, bool snapping = false) { return Move(t, duration, 0, endValue); }
        public static Tweener DOMoveY(this Transform t, float endValue, float duration, bool snapping = false) { return Move(t, duration, 1, endValue); }
        public static Tweener DOMoveZ(this Transform t, float endValue, float duration, bool snapping = false) { return Move(t, duration, 2, endValue); }
        public static Tweener DOLocalMoveY(this Transform t, float endValue, float duration, bool snapping = false) { return LocalMove(t, duration, 1, endValue); }
        public static Tweener DOLocalMoveZ(this Transform t, float endValue, float duration, bool snapping = false) { return LocalMove(t, duration, 2, endValue); }

        public static Tweener DOScale(this Transform t, float endValue, float duration) { return DOScale(t, new Vector3(endValue, endValue, endValue), duration); }
        public static Tweener DOScale(this Transform t, Vector3 endValue, float duration) { return Vector(t, duration, () => t.localScale, v => t.localScale = v, s => endValue); }
        public static Tweener DOScaleX(this Transform t, float endValue, float duration) { return Scale(t, duration, 0, endValue); }
        public static Tweener DOScaleY(this Transform t, float endValue, float duration) { return Scale(t, duration, 1, endValue); }

        /// <summary>Fast turns each angle the short way round; FastBeyond360 goes to the angles as given.</summary>
        private static Vector3 Turn(Vector3 start, Vector3 end, RotateMode mode)
        {
            if (mode == RotateMode.FastBeyond360) return end;
            return new Vector3(start.x + Wrap(end.x - start.x), start.y + Wrap(end.y - start.y), start.z + Wrap(end.z - start.z));
        }
        private static float Wrap(float delta) { delta %= 360; return delta > 180 ? delta - 360 : delta < -180 ? delta + 360 : delta; }

        public static Tweener DORotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Vector(t, duration, () => t.eulerAngles, v => t.eulerAngles = v, s => Turn(s, endValue, mode));
        }

        public static Tweener DOLocalRotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Vector(t, duration, () => t.localEulerAngles, v => t.localEulerAngles = v, s => Turn(s, endValue, mode));
        }

        public static int DOKill(this Component target, bool complete = false)
        {
            int count = 0;
            foreach (Tween t in DOTween.WithTarget(target)) { t.Kill(complete); count++; }
            return count;
        }

        /// <summary>
        /// Counts every live tween on the target, paused or not; DOTween's DOPause counts only the
        /// tweens it actually paused.
        /// </summary>
        public static int DOPause(this Component target)
        {
            int count = 0;
            foreach (Tween t in DOTween.WithTarget(target)) { t.Pause(); count++; }
            return count;
        }

        private static Tweener Colour(object target, float duration, Func<Color> get, Action<Color> set, Func<Color, Color> end)
        {
            return new Tweener(target, duration, () =>
            {
                Color start = get(), to = end(start);
                return k => set(TweenExtensions.Lerp(start, to, k));
            });
        }

        public static Tweener DOFade(this Material m, float endValue, float duration)
        {
            return Colour(m, duration, () => m.color, c => m.color = c, s => new Color(s.r, s.g, s.b, endValue));
        }

        public static Tweener DOColor(this Material m, Color endValue, float duration)
        {
            return Colour(m, duration, () => m.color, c => m.color = c, s => endValue);
        }

        public static Tweener DOFade(this Graphic g, float endValue, float duration)
        {
            return Colour(g, duration, () => g.color, c => g.color = c, s => new Color(s.r, s.g, s.b, endValue));
        }

        public static Tweener DOSizeDelta(this RectTransform t, Vector2 endValue, float duration, bool snapping = false)
        {
            return Vector(t, duration, () => t.sizeDelta, v => t.sizeDelta = v, s => endValue);
        }
    }
}
