/*
 * Spike trap view that runs one attack cycle per activation. ActivateTrap plays the preparing
 * animation and sound and hides the activation collider. After 0.35 s it plays the damage
 * animation, shows both damage colliders and queues the looping idle animation. When Spine fires
 * stopDmgEvent, both damage colliders are hidden again. After a further 0.3 s the activation
 * collider is shown again, so the trap can fire next time.
 */
using Spine;
using Spine.Unity;
using System.Collections;
using UnityEngine;

namespace Velravex
{
    public class SpikeView : TrapView
    {
        /// <summary>
        /// Seconds between the end of damage and re-arming the activation collider.
        /// </summary>
        private const float SpikeCooldown = 0.3f;
        /// <summary>
        /// Seconds between activation and the damage frame.
        /// </summary>
        private const float SpikePreparationTime = 0.35f;

        [SpineAnimation]
        [SerializeField]
        private string idleAnimation;

        [SpineAnimation]
        [SerializeField]
        private string preparingAnimation;

        [SpineAnimation]
        [SerializeField]
        private string dmgAnimation;

        [SpineEvent]
        [SerializeField]
        private string stopDmgEvent;

        [SerializeField]
        private Collider2D dmgCollider;

        [SerializeField]
        private Collider2D activationCollider;

        [SerializeField]
        [SoundGroupWrapper]
        private string activationSoundName;

        public Collider2D DmgCollider
        {
            get { return dmgCollider; }
        }

        protected override void Start()
        {
            base.Start();
            // Damage starts disabled. base.Start has already hidden the enemy damage collider.
            dmgCollider.gameObject.SetActive(false);
        }

        public void ActivateTrap()
        {
            spine.AnimationState.SetAnimation(0, preparingAnimation, false);
            // Hiding the activation collider stops the trap from firing again mid-cycle.
            // WaitForCooldown is the only place it comes back.
            activationCollider.gameObject.SetActive(false);
            AudioWrapper.PlaySound(activationSoundName);
            StartCoroutine(WaitForPreparation());
        }

        private IEnumerator WaitForPreparation()
        {
            yield return new WaitForSeconds(SpikePreparationTime);
            spine.AnimationState.SetAnimation(0, dmgAnimation, false);
            dmgCollider.gameObject.SetActive(true);
            enemyDmgCollider.gameObject.SetActive(true);
            // A delay of 0 on AddAnimation queues the idle loop to start when the damage animation
            // ends.
            spine.AnimationState.AddAnimation(0, idleAnimation, true, 0f);
        }

        private void StopDamage()
        {
            dmgCollider.gameObject.SetActive(false);
            enemyDmgCollider.gameObject.SetActive(false);
            StartCoroutine(WaitForCooldown());
        }

        private IEnumerator WaitForCooldown()
        {
            yield return new WaitForSeconds(SpikeCooldown);
            activationCollider.gameObject.SetActive(true);
        }

        protected override void OnAnimationEvent(TrackEntry trackentry, Spine.Event e)
        {
            // Calling the base method keeps the break-particle event working alongside the
            // stop-damage event.
            base.OnAnimationEvent(trackentry, e);
            if (e.Data.Name == stopDmgEvent)
            {
                StopDamage();
            }
        }
    }
}
