/*
 * Drives a health station's Spine animations. The idle loop is queued on start. Each heal plays
 * the activate animation, shrinks a fill bone to the remaining fraction of uses, and then queues
 * either the idle loop or, at zero, the hide animation. When the hide animation completes,
 * DoSpecialDestroy deactivates the object.
 */
using Spine;
using Spine.Unity;
using UnityEngine;

namespace Velravex
{
    public class HealthStationView : DestroyableView
    {
        [SerializeField] private SkeletonAnimation spine;

        [SpineBone]
        [SerializeField] private string fillBoneName;

        [SpineAnimation]
        [SerializeField] private string idleAnimation;

        [SpineAnimation]
        [SerializeField] private string hideAnimation;

        [SpineAnimation]
        [SerializeField] private string activateAnimation;

        private Bone fillBone;

        private void Start()
        {
            spine.AnimationState.Complete += AnimationStateOnComplete;
            // The animation is queued on track 0 with looping enabled.
            spine.AnimationState.AddAnimation(0, idleAnimation, true, 0);

            fillBone = spine.Skeleton.FindBone(fillBoneName);
        }

        private void OnDestroy()
        {
            // Unsubscribes the handler that Start added.
            spine.AnimationState.Complete -= AnimationStateOnComplete;
        }

        public override void DoSpecialDestroy()
        {
            gameObject.SetActive(false);
        }

        public void ShowHealAnimation(float usesLeftNormalized)
        {
            spine.AnimationState.SetAnimation(0, activateAnimation, false);
            
            // The bone's X scale shows the uses left: 2 of 3 uses gives 0.667.
            // UpdateWorldTransform applies it immediately.
            fillBone.ScaleX = usesLeftNormalized;
            spine.Skeleton.UpdateWorldTransform();

            // This is an exact comparison. It matches when uses left is 0, because 0 divided by
            // the starting uses is exactly 0.
            if(usesLeftNormalized == 0)
            {
                spine.AnimationState.AddAnimation(0, hideAnimation, false, 0);
            }
            else
            {
                spine.AnimationState.AddAnimation(0, idleAnimation, true, 0);
            }
        }

        private void AnimationStateOnComplete(TrackEntry trackentry)
        {
            // Completed animations are matched by name, so only the hide animation triggers
            // destruction.
            if(trackentry.Animation.Name == hideAnimation)
            {
                DoSpecialDestroy();
            }
        }
    }
}
