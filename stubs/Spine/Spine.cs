// Stand-in for the Spine runtime (namespace Spine): skeleton data, bones, animations with events, and an AnimationState that raises Start/Event/Complete as time passes.
using System;
using System.Collections.Generic;

namespace Spine
{
    /// <summary>
    /// Each track holds a current entry plus a chain of queued entries linked through next. Update
    /// moves the current entry's time forward and fires its callbacks in order. It stops as soon as
    /// a callback replaces the entry; otherwise it swaps in the next entry once that entry's start
    /// time is reached. Nothing is posed.
    /// </summary>
    public delegate void TrackEntryDelegate(TrackEntry trackEntry);

    public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

    public class ExposedList<T>
    {
        public T[] Items = new T[0];
        public int Count;

        public void Add(T item)
        {
            if (Count == Items.Length)
            {
                Array.Resize(ref Items, Math.Max(4, Count * 2));
            }

            Items[Count++] = item;
        }
    }

    public abstract class Timeline
    {
    }

    public class EventTimeline : Timeline
    {
        public EventTimeline(Event[] events)
        {
            Events = events;
        }

        /// <summary>Events sorted by time.</summary>
        public Event[] Events { get; }
    }

    public class EventData
    {
        public EventData(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class Event
    {
        public Event(float time, EventData data)
        {
            Time = time;
            Data = data;
        }

        public EventData Data { get; }

        public float Time { get; }
    }

    public class Animation
    {
        public Animation(string name, ExposedList<Timeline> timelines, float duration)
        {
            Name = name;
            Timelines = timelines;
            Duration = duration;
        }

        public string Name { get; }

        public ExposedList<Timeline> Timelines { get; }

        public float Duration { get; set; }

        internal Event[] Events
        {
            get
            {
                for (int i = 0; i < Timelines.Count; i++)
                {
                    if (Timelines.Items[i] is EventTimeline events)
                    {
                        return events.Events;
                    }
                }

                return Array.Empty<Event>();
            }
        }
    }

    /// <summary>Animations by name; an unknown name gets a 1 second animation without events.</summary>
    public class SkeletonData
    {
        public const float DefaultDuration = 1f;

        private readonly Dictionary<string, Animation> animations = new Dictionary<string, Animation>();

        public void AddAnimation(Animation animation)
        {
            animations[animation.Name] = animation;
        }

        /// <summary>
        /// Spine returns null here for a name it lacks and throws on null. This version never
        /// returns null: it stores the animation it makes, under the empty string for a null name,
        /// so later lookups get the same one.
        /// </summary>
        public Animation FindAnimation(string animationName)
        {
            string key = animationName ?? string.Empty;
            if (!animations.TryGetValue(key, out Animation animation))
            {
                animation = new Animation(key, new ExposedList<Timeline>(), DefaultDuration);
                animations[key] = animation;
            }

            return animation;
        }
    }

    /// <summary>A bone in skeleton space; the stand-in skeleton is flat, so world equals local.</summary>
    public class Bone
    {
        public Bone(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public float X { get; set; }

        public float Y { get; set; }

        public float ScaleX { get; set; } = 1f;

        public float ScaleY { get; set; } = 1f;

        public float WorldX
        {
            get { return X; }
        }

        public float WorldY
        {
            get { return Y; }
        }
    }

    public class Skeleton
    {
        private readonly Dictionary<string, Bone> bones = new Dictionary<string, Bone>();

        public Skeleton(SkeletonData data)
        {
            Data = data;
        }

        public SkeletonData Data { get; }

        public float ScaleX { get; set; } = 1f;

        public float ScaleY { get; set; } = 1f;

        public string SkinName { get; private set; }

        /// <summary>Any non-empty name finds a bone (made on first use, since no skeleton files are loaded).</summary>
        public Bone FindBone(string boneName)
        {
            if (string.IsNullOrEmpty(boneName))
            {
                return null;
            }

            if (!bones.TryGetValue(boneName, out Bone bone))
            {
                bone = new Bone(boneName);
                bones[boneName] = bone;
            }

            return bone;
        }

        public void SetSkin(string skinName)
        {
            SkinName = skinName;
        }

        public void UpdateWorldTransform()
        {
        }
    }

    public class TrackEntry
    {
        internal float lastTime = -1f;
        internal float startAt;
        internal bool completedOnce;
        internal TrackEntry next;
        private float trackTime;

        internal TrackEntry(int trackIndex, Animation animation, bool loop)
        {
            TrackIndex = trackIndex;
            Animation = animation;
            Loop = loop;
        }

        public int TrackIndex { get; }

        public Animation Animation { get; }

        public bool Loop { get; set; }

        public float TimeScale { get; set; } = 1f;

        public float Delay { get; set; }

        /// <summary>Seconds since the entry started; setting it jumps without raising the skipped events.</summary>
        public float TrackTime
        {
            get { return trackTime; }
            set
            {
                trackTime = value;
                lastTime = value;
            }
        }

        public float AnimationEnd
        {
            get { return Animation.Duration; }
        }

        internal void MoveTo(float time)
        {
            trackTime = time;
        }

        public override string ToString()
        {
            return Animation == null ? "<none>" : Animation.Name;
        }
    }

    /// <summary>
    /// Tracks of entries, advanced by Update(delta): Start when an entry begins, Event when its time
    /// passes an event, Complete at the end of each loop (once for a non-looping entry). Queued
    /// entries (AddAnimation) follow when the current one reaches its end.
    /// </summary>
    public class AnimationState
    {
        private readonly SkeletonData data;
        private readonly List<TrackEntry> tracks = new List<TrackEntry>();

        /// <summary>
        /// Spine's constructor takes an AnimationStateData and throws on null. This one takes
        /// SkeletonData and falls back to an empty one, where every name plays as a 1 second
        /// animation without events.
        /// </summary>
        public AnimationState(SkeletonData data)
        {
            this.data = data ?? new SkeletonData();
        }

        public event TrackEntryDelegate Start;

        public event TrackEntryDelegate Complete;

        public event TrackEntryEventDelegate Event;

        public float TimeScale { get; set; } = 1f;

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            TrackEntry entry = new TrackEntry(trackIndex, data.FindAnimation(animationName), loop);
            SetCurrent(trackIndex, entry);
            return entry;
        }

        /// <summary>delay &lt;= 0 starts the entry when the previous one ends (plus delay); delay &gt; 0 counts from the previous start.</summary>
        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            TrackEntry entry = new TrackEntry(trackIndex, data.FindAnimation(animationName), loop);
            TrackEntry last = GetCurrent(trackIndex);
            if (last == null)
            {
                entry.Delay = Math.Max(delay, 0f);
                SetCurrent(trackIndex, entry);
                return entry;
            }

            while (last.next != null)
            {
                last = last.next;
            }

            // Uses the previous animation's duration even when that animation loops. Example: a 1
            // s looping entry is already at 2.5 s and delay is 0. Then startAt is 1, so the queued
            // entry starts on the next Update, whereas Spine would wait for that loop to end at 3
            // s.
            entry.startAt = delay <= 0f ? Math.Max(last.Animation.Duration + delay, 0f) : delay;
            last.next = entry;
            return entry;
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex >= 0 && trackIndex < tracks.Count ? tracks[trackIndex] : null;
        }

        public void ClearTracks()
        {
            tracks.Clear();
        }

        private void SetCurrent(int trackIndex, TrackEntry entry)
        {
            while (tracks.Count <= trackIndex)
            {
                tracks.Add(null);
            }

            tracks[trackIndex] = entry;
            Start?.Invoke(entry);
        }

        /// <summary>
        /// Event and Complete fire here. In Spine, Update only advances time and switches entries,
        /// and those callbacks are raised by Apply, which has no counterpart here.
        /// </summary>
        public void Update(float delta)
        {
            for (int i = 0; i < tracks.Count; i++)
            {
                TrackEntry entry = tracks[i];
                if (entry != null)
                {
                    UpdateEntry(entry, delta * TimeScale);
                }
            }
        }

        private bool IsCurrent(TrackEntry entry)
        {
            return GetCurrent(entry.TrackIndex) == entry;
        }

        private void UpdateEntry(TrackEntry entry, float delta)
        {
            if (entry.Delay > 0f)
            {
                entry.Delay -= delta;
                if (entry.Delay > 0f)
                {
                    return;
                }

                delta = -entry.Delay;
                entry.Delay = 0f;
            }

            float last = entry.lastTime;
            float now = entry.TrackTime + delta * entry.TimeScale;
            entry.MoveTo(now);
            entry.lastTime = now;
            if (!RaiseEvents(entry, last, now))
            {
                return;
            }

            TrackEntry next = entry.next;
            if (next != null && now >= next.startAt)
            {
                SetCurrent(entry.TrackIndex, next);
            }
        }

        /// <summary>Raises the events and completions in (last, now]; false when a handler replaced the entry.</summary>
        private bool RaiseEvents(TrackEntry entry, float last, float now)
        {
            float duration = entry.Animation.Duration;
            Event[] events = entry.Animation.Events;
            if (duration <= 0f)
            {
                if (!entry.completedOnce)
                {
                    entry.completedOnce = true;
                    Complete?.Invoke(entry);
                }

                return IsCurrent(entry);
            }

            int firstLoop = last < 0f ? 0 : (int)Math.Floor(last / duration);
            int lastLoop = entry.Loop ? (int)Math.Floor(now / duration) : 1;
            for (int loop = firstLoop; loop <= lastLoop; loop++)
            {
                float loopStart = loop * duration;
                if (loop > 0 && loopStart > last && loopStart <= now && (entry.Loop || !entry.completedOnce))
                {
                    entry.completedOnce = true;
                    Complete?.Invoke(entry);
                    if (!IsCurrent(entry))
                    {
                        return false;
                    }
                }

                if (!entry.Loop && loop > 0)
                {
                    break;
                }

                foreach (Event e in events)
                {
                    float t = loopStart + e.Time;
                    if ((t > last || (last < 0f && t >= 0f)) && t <= now)
                    {
                        Event?.Invoke(entry, e);
                        if (!IsCurrent(entry))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
    }
}
