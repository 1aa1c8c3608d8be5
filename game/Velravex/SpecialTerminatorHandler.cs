/*
 * Runs the terminator special on the special's owner. It grants invincibility and creates a timed
 * entity that carries movement force and attack speed multipliers tied to the owner. It also
 * spawns a visual effect that follows the owner and is set to destroy itself after the same
 * duration. Use is always reported as valid.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialTerminatorHandler : BaseSpecialHandler
    {
        private readonly TerminatorData specialData;

        public SpecialTerminatorHandler(TerminatorData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var ownerEntity = specialEntity.GetSpecialOwner();

            // Invincibility outlasts the effect: Duration 5 and ExtraInvincibilityDuration 1 give
            // 6.
            var invincibilityDuration = specialData.Duration + specialData.ExtraInvincibilityDuration;
            ownerEntity.StartInvincibility(invincibilityDuration);
            ownerEntity.isInvincibilityCustomEffect = true;

            var effectEntity = Contexts.sharedInstance.game.CreateEntity();
            // The multipliers point at the owner by id but live on this separate entity, whose
            // lifetime timer ends them after Duration.
            effectEntity.AddMovementForceMultiplier(0, ownerEntity.id.value);
            effectEntity.AddLimitedLifetimeTimer(0, specialData.Duration);
            effectEntity.AddMultipliersAttackSpeed(specialData.AttackSpeedMultiplier, ownerEntity.id.value);
            CreateEffect(ownerEntity, specialData.Duration);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }

        private void CreateEffect(GameEntity owner, float effectDuration)
        {
            var effect = Contexts.sharedInstance.game.CreateEntity();
            effect.AddViewPrefab(specialData.TerminatorEffect.gameObject);
            effect.AddPosition(owner.transform.Value.position);
            effect.AddFollowingRoot(owner.id.value, true, false);

            // The destroy time can only be set once the view exists, so it is deferred to the
            // view-created callback.
            effect.AddAnotherViewCreatedCallback(
                e => (e.destroyableView.Value as SpecialEffectAnimationDestroyer)
                    .SetDestroyTime(effectDuration));
        }
    }
}
