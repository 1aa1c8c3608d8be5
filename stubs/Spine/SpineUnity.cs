// Stand-in for Spine.Unity (Spine runtime for Unity): skeleton components ticked by Unity's Update, a data asset listing animations, bone helpers and inspector attributes.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
    /// <summary>Skeleton data as a plain list: animation names with durations and event times.</summary>
    public class SkeletonDataAsset : ScriptableObject
    {
        [Serializable]
        public class AnimationInfo
        {
            public string name;
            public float duration = SkeletonData.DefaultDuration;
            public List<EventInfo> events = new List<EventInfo>();
        }

        [Serializable]
        public class EventInfo
        {
            public string name;
            public float time;
        }

        public List<AnimationInfo> animations = new List<AnimationInfo>();

        private SkeletonData skeletonData;

        public SkeletonData GetSkeletonData(bool quiet)
        {
            if (skeletonData != null)
            {
                return skeletonData;
            }

            skeletonData = new SkeletonData();
            foreach (AnimationInfo info in animations)
            {
                ExposedList<Timeline> timelines = new ExposedList<Timeline>();
                if (info.events != null && info.events.Count > 0)
                {
                    List<Event> events = new List<Event>();
                    foreach (EventInfo e in info.events)
                    {
                        events.Add(new Event(e.time, new EventData(e.name)));
                    }

                    events.Sort((a, b) => a.Time.CompareTo(b.Time));
                    timelines.Add(new EventTimeline(events.ToArray()));
                }

                skeletonData.AddAnimation(new Animation(info.name ?? string.Empty, timelines, info.duration));
            }

            return skeletonData;
        }

        internal static SkeletonData DataOf(SkeletonDataAsset asset)
        {
            return asset != null ? asset.GetSkeletonData(true) : new SkeletonData();
        }
    }

    public class SkeletonRenderer : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;

        protected Skeleton skeleton;

        public Skeleton Skeleton
        {
            get
            {
                Initialize(false);
                return skeleton;
            }
        }

        public bool valid
        {
            get { return skeleton != null; }
        }

        /// <summary>Builds the skeleton; with overwrite false an existing one is kept.</summary>
        public virtual void Initialize(bool overwrite, bool quiet = false)
        {
            if (skeleton != null && !overwrite)
            {
                return;
            }

            // A missing data asset still gives a skeleton over empty data, so valid becomes true
            // and every animation name plays for 1 second; Spine leaves the renderer invalid in
            // that case.
            skeleton = new Skeleton(SkeletonDataAsset.DataOf(skeletonDataAsset));
        }

        public virtual void Awake()
        {
            Initialize(false);
        }

        /// <summary>A copy made by Instantiate builds its own skeleton and state.</summary>
        internal override void OnCloned()
        {
            base.OnCloned();
            skeleton = null;
            ResetState();
        }

        internal virtual void ResetState()
        {
        }

        public virtual void LateUpdate()
        {
        }
    }

    /// <summary>Plays its AnimationState, advanced each Update by Time.deltaTime * timeScale.</summary>
    public class SkeletonAnimation : SkeletonRenderer
    {
        public AnimationState state;

        public float timeScale = 1f;

        public AnimationState AnimationState
        {
            get
            {
                Initialize(false);
                return state;
            }
        }

        public override void Initialize(bool overwrite, bool quiet = false)
        {
            if (valid && state != null && !overwrite)
            {
                return;
            }

            base.Initialize(overwrite, quiet);
            state = new AnimationState(skeleton.Data);
        }

        internal override void ResetState()
        {
            state = null;
        }

        public void ClearState()
        {
            state?.ClearTracks();
        }

        public virtual void Update()
        {
            if (valid && state != null)
            {
                state.Update(Time.deltaTime * timeScale);
            }
        }
    }

    /// <summary>UI version of SkeletonAnimation.</summary>
    public class SkeletonGraphic : MaskableGraphic
    {
        public SkeletonDataAsset skeletonDataAsset;

        public float timeScale = 1f;

        private AnimationState state;

        public AnimationState AnimationState
        {
            get
            {
                if (state == null)
                {
                    state = new AnimationState(SkeletonDataAsset.DataOf(skeletonDataAsset));
                }

                return state;
            }
        }

        public virtual void Update()
        {
            // The state is made only by the AnimationState getter, so nothing advances until that
            // getter is first read; Spine's SkeletonGraphic builds its state when it initializes.
            state?.Update(Time.deltaTime * timeScale);
        }

        internal override void OnCloned()
        {
            base.OnCloned();
            state = null;
        }
    }

    public static class SkeletonExtensions
    {
        public static Vector3 GetWorldPosition(this Bone bone, Transform spineGameObjectTransform)
        {
            return spineGameObjectTransform.TransformPoint(new Vector3(bone.WorldX, bone.WorldY, 0f));
        }

        public static void SetLocalPosition(this Bone bone, Vector2 position)
        {
            bone.X = position.x;
            bone.Y = position.y;
        }
    }

    public abstract class SpineAttributeBase : PropertyAttribute
    {
        public string dataField = "";
        public string startsWith = "";
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpineAnimation : SpineAttributeBase
    {
        /// <summary>
        /// includeNone and fallbackToTextField are dropped here and in the attributes below,
        /// whereas Spine's attributes keep them to shape the inspector drop-down.
        /// </summary>
        public SpineAnimation(string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false)
        {
            this.startsWith = startsWith;
            this.dataField = dataField;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpineBone : SpineAttributeBase
    {
        public SpineBone(string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false)
        {
            this.startsWith = startsWith;
            this.dataField = dataField;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpineEvent : SpineAttributeBase
    {
        public SpineEvent(string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false, bool audioOnly = false)
        {
            this.startsWith = startsWith;
            this.dataField = dataField;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpineSkin : SpineAttributeBase
    {
        public SpineSkin(string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false, bool defaultAsEmptyString = false)
        {
            this.startsWith = startsWith;
            this.dataField = dataField;
        }
    }
}
