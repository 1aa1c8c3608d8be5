/*
 * Drives a teleport platform's Spine animation. It plays a create animation followed by a looping
 * idle, and turns on the idle particles once create finishes. On special destroy it stops the
 * particles and plays the destroy animation and a sound, then deactivates itself when that
 * animation ends.
 */
using System.Collections.Generic;
using UnityEngine;
using Spine;
using Spine.Unity;

namespace Velravex
{
    public class TeleportPlatformView : DestroyableView
    {
        [SerializeField] private SkeletonAnimation teleportSpine;
        [SerializeField] private GameObject idleParticlesContainer;
        [SerializeField] private List<ParticleSystem> idleParticles;
        [SpineAnimation, SerializeField] private string idleAnimation;
        [SpineAnimation, SerializeField] private string createAnimation;
        [SpineAnimation, SerializeField] private string destroyAnimation;

        [SoundGroupWrapper, SerializeField]
        private string useSound;

        private void Start()
        {
            teleportSpine.AnimationState.Complete += OnAnimationComplete;
            // Reset runs from both Start and OnDisable, so every time the object is disabled, the
            // create-then-idle queue is set up for its next appearance.
            Reset();
            idleParticlesContainer.SetActive(false);
        }

        private void Reset()
        {
            teleportSpine.AnimationState.SetAnimation(0, createAnimation, false);
            teleportSpine.AnimationState.AddAnimation(0, idleAnimation, true, 0);
        }

        private void OnDisable() { Reset(); idleParticlesContainer.SetActive(false); }

        private void OnDestroy()
        {
            teleportSpine.AnimationState.Complete -= OnAnimationComplete;
        }

        private void OnAnimationComplete(TrackEntry trackentry)
        {
            // The completed entry's string form is checked against the configured names, and when
            // destroy completes the object is deactivated, which triggers OnDisable and re-queues
            // create.
            if (trackentry.ToString() == createAnimation)
                idleParticlesContainer.SetActive(true);

            else if (trackentry.ToString() == destroyAnimation)
                gameObject.SetActive(false);
        }

        public override void DoSpecialDestroy()
        {
            // Setting the destroy animation replaces whatever track 0 was playing, including the
            // idle loop.
            idleParticles.ForEach(p => p.Stop());
            teleportSpine.AnimationState.SetAnimation(0, destroyAnimation, false);
            AudioWrapper.PlaySound(useSound);
        }
    }
}
