/*
 * Base trap view shared by saws and spikes. Start subscribes to Spine animation events and hides
 * the enemy damage collider and the break particles. OnDestroy unsubscribes. ShowDestroyAnimation
 * makes a random choice. With probability probabilityToShowBreaking, the break animation plays
 * after a random delay between the min and max delays. Otherwise ShowNotDestroyingAnimation runs,
 * which does nothing here and is overridden by subclasses. The break particles are shown when the
 * break animation fires showBreakParticlesEvent.
 */
using DG.Tweening;
using Spine;
using Spine.Unity;
using UnityEngine;

namespace Velravex
{
    public class TrapView : MonoBehaviour
    {
        [SerializeField]
        [Range(0f, 1f)]
        private float probabilityToShowBreaking = 0.5f;

        [SerializeField]
        protected SkeletonAnimation spine;

        [SerializeField]
        protected Collider2D enemyDmgCollider;

        [SerializeField]
        [SpineAnimation]
        private string breakAnimation;

        [SerializeField]
        [SpineEvent]
        private string showBreakParticlesEvent;

        [SerializeField]
        private float minShowBreakingDelay;

        [SerializeField]
        private float maxShowBreakingDelay = 1f;

        [SerializeField]
        private GameObject breakParticles;

        public Collider2D EnemyDmgCollider
        {
            get { return enemyDmgCollider; }
        }

        protected virtual void Start()
        {
            spine.AnimationState.Event += OnAnimationEvent;
            enemyDmgCollider.gameObject.SetActive(false);
            breakParticles.SetActive(false);
        }

        private void OnDestroy()
        {
            // Unsubscribing here stops the Spine state from calling back into a destroyed view.
            spine.AnimationState.Event -= OnAnimationEvent;
        }

        public void ShowDestroyAnimation()
        {
            // Random.Range with float bounds includes both ends.
            var flag = Random.Range(0f, 1f);
            // With the default of 0.5, a roll of 0.3 plays the break and 0.7 does not. A
            // probability of 0 never breaks.
            if (flag < probabilityToShowBreaking)
            {
                ShowBreakAnimation();
            }
            else
            {
                ShowNotDestroyingAnimation();
            }
        }

        protected virtual void ShowNotDestroyingAnimation()
        {

        }

        private void ShowBreakAnimation()
        {
            // For example, min 0.2 and max 1 give a delay between 0.2 and 1 seconds.
            var delay = minShowBreakingDelay + Random.Range(0f, maxShowBreakingDelay - minShowBreakingDelay);
            DOVirtual.DelayedCall(delay, () =>
            {
                // The callback runs after the delay, so it first checks that the object is still
                // active and the skeleton still exists.
                if (gameObject.activeSelf && spine != null)
                {
                    spine.AnimationState.SetAnimation(0, breakAnimation, false);
                }
            });
        }

        protected virtual void OnAnimationEvent(TrackEntry trackentry, Spine.Event e)
        {
            if (e.Data.Name == showBreakParticlesEvent)
            {
                // Start is the only place here that hides the particles, so once shown they stay
                // on.
                breakParticles.SetActive(true);
            }
        }
    }
}
