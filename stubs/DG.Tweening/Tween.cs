// Stand-in for the tween library (DG.Tweening): tweens and sequences driven by the engine
// stand-in's frame loop, with delays, loops, eases, callbacks, pause, play and kill. A tween reads
// its start value when it starts, after its delay or when its sequence reaches it; a new tween
// starts on the next frame unless it is paused.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Linear, InOutSine, OutBack, InBack, OutElastic, InQuart, OutQuad }

    public enum LoopType { Restart, Yoyo }

    public enum RotateMode { Fast, FastBeyond360 }

    public abstract class Tween
    {
        internal float delay, timeScale = 1;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal bool playing = true, killed, begun;
        internal object target;
        private int loop;
        private float loopTime, lastPosition = -1;

        internal abstract float Duration { get; }

        /// <summary>Shows the tween at a place within one loop, given the place it was last shown at.</summary>
        internal abstract void Render(float position, float last);

        /// <summary>Puts everything back at its start, for the next loop of a restarting tween.</summary>
        internal abstract void Rewind();

        internal virtual void Begin() { }

        private void BeginOnce()
        {
            if (!begun) { begun = true; Begin(); }
        }

        internal void Advance(float dt)
        {
            dt *= timeScale;
            if (delay > 0)
            {
                delay -= dt;
                if (delay > 0) return;
                dt = -delay;
                delay = 0;
            }
            BeginOnce();
            float duration = Duration;
            loopTime += dt;
            while (!killed)
            {
                if (loopTime < duration) { Show(loopTime); return; }
                Show(duration);
                if (killed) return;
                loop++;
                if (loops != -1 && loop >= loops) { Complete(); return; }
                loopTime -= duration;
                if (loopType == LoopType.Restart) { Rewind(); lastPosition = -1; }
                if (duration <= 0) return;
            }
        }

        private void Show(float time)
        {
            float position = loopType == LoopType.Yoyo && loop % 2 == 1 ? Duration - time : time;
            Render(position, lastPosition);
            lastPosition = position;
        }

        /// <summary>Shows the end of the current loop, then kills the tween and calls OnComplete.</summary>
        internal void Complete()
        {
            BeginOnce();
            if (loops == -1 || loop < loops) Show(Duration);
            killed = true;
            onComplete?.Invoke();
        }

        /// <summary>Takes a tween placed in a sequence off the update list: the sequence drives it from now on.</summary>
        internal void Nest()
        {
            DOTween.Remove(this);
        }

        internal void ShowInSequence(float position, float last)
        {
            BeginOnce();
            Render(position, last);
        }
    }

    public class Tweener : Tween
    {
        private readonly float duration;
        private readonly Func<Action<float>> startup;
        private Action<float> apply;

        /// <param name="startup">Reads the start value and returns what applies an eased fraction.</param>
        internal Tweener(object target, float duration, Func<Action<float>> startup)
        {
            this.target = target;
            this.duration = duration;
            this.startup = startup;
            DOTween.Add(this);
        }

        internal override float Duration { get { return duration; } }

        internal override void Begin()
        {
            if (!(target is UnityEngine.Object obj) || obj) apply = startup();
        }

        internal override void Render(float position, float last)
        {
            if (target is UnityEngine.Object obj && !obj) { killed = true; return; }
            if (apply == null) return;
            apply(duration <= 0 ? 1 : Eases.Apply(ease, Math.Clamp(position / duration, 0, 1)));
        }

        internal override void Rewind()
        {
            if (apply != null && (!(target is UnityEngine.Object obj) || obj)) apply(0);
        }
    }

    public sealed class Sequence : Tween
    {
        private readonly List<(float start, Tween tween, TweenCallback callback)> items = new List<(float, Tween, TweenCallback)>();
        private float duration, lastStart;

        internal Sequence()
        {
            ease = Ease.Linear;
            DOTween.Add(this);
        }

        internal override float Duration { get { return duration; } }

        public Sequence Append(Tween tween)
        {
            tween.Nest();
            lastStart = duration;
            items.Add((duration, tween, null));
            // Only one loop counts: Duration ignores SetLoops, so the sequence gives the tween one
            // run; in DOTween a nested tween's finite loops are part of its length.
            duration += tween.Duration;
            return this;
        }

        public Sequence Join(Tween tween)
        {
            tween.Nest();
            // lastStart moves only on Append; in DOTween, Join starts at the last tween, interval
            // or callback added, so after AppendInterval or AppendCallback the two differ.
            items.Add((lastStart, tween, null));
            duration = Math.Max(duration, lastStart + tween.Duration);
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            duration += interval;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            items.Add((duration, null, callback));
            return this;
        }

        internal override void Render(float position, float last)
        {
            bool forward = position >= last;
            foreach (var item in forward ? items : Enumerable.Reverse(items))
            {
                if (killed) return;
                float end = item.start + (item.tween?.Duration ?? 0);
                if (item.callback != null)
                {
                    if (forward && item.start > last && item.start <= position) item.callback();
                    continue;
                }
                if (forward ? item.start > position || (last >= 0 && end < last) : end < position || item.start > last) continue;
                if (!forward && !item.tween.begun) continue;
                float local = Math.Clamp(position - item.start, 0, item.tween.Duration);
                item.tween.ShowInSequence(local, Math.Clamp(last - item.start, -1, item.tween.Duration));
            }
        }

        internal override void Rewind()
        {
            foreach (var item in Enumerable.Reverse(items))
                if (item.tween != null && item.tween.begun) item.tween.Rewind();
        }

        internal void KillNested()
        {
            foreach (var item in items) if (item.tween != null) item.tween.killed = true;
        }
    }

    public static class DOTween
    {
        private static readonly List<Tween> active = new List<Tween>();
        private static readonly List<Tween> added = new List<Tween>();

        public static Sequence Sequence() { return new Sequence(); }

        internal static void Add(Tween tween) { added.Add(tween); }
        internal static void Remove(Tween tween) { added.Remove(tween); active.Remove(tween); }

        internal static IEnumerable<Tween> WithTarget(object target)
        {
            return active.Concat(added).Where(t => !t.killed && ReferenceEquals(t.target, target)).ToList();
        }

        /// <summary>Advances every playing tween by one frame; tweens made during it start next frame.</summary>
        internal static void Step(float dt)
        {
            foreach (Tween tween in active.ToList())
                if (!tween.killed && tween.playing) tween.Advance(dt);
            active.RemoveAll(t => t.killed);
            active.AddRange(added.Where(t => !t.killed));
            added.Clear();
        }

        internal static void Clear() { active.Clear(); added.Clear(); }
    }

    internal static class Eases
    {
        internal static float Apply(Ease ease, float t)
        {
            const float back = 1.70158f;
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InOutSine: return (float)(-(Math.Cos(Math.PI * t) - 1) / 2);
                case Ease.OutBack: return 1 + (back + 1) * (float)Math.Pow(t - 1, 3) + back * (float)Math.Pow(t - 1, 2);
                case Ease.InBack: return (back + 1) * t * t * t - back * t * t;
                case Ease.OutElastic:
                    if (t <= 0 || t >= 1) return t;
                    return (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * (2 * Math.PI / 3)) + 1);
                case Ease.InQuart: return t * t * t * t;
                default: return 1 - (1 - t) * (1 - t);
            }
        }
    }
}
