using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Applies health change requests. A hit on an invincible entity, or one its resistance chance
    /// ignores, does nothing; a heal adds the entity's healing bonus; a shield (a
    /// temporary one first) absorbs a hit instead of health. Health stays within 0 and its
    /// maximum, and a change that leaves it as it was does nothing. A survived hit marks the
    /// entity damaged, which starts its invincibility. At 0 a player is dazed (or dead without
    /// daze settings), and any other entity is dead and destroyed in the same frame, so the loot,
    /// fame and wave systems see both. Every request goes.
    /// </summary>
    public class HealthApplyChangeRequestSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly StateContext stateContext;

        public HealthApplyChangeRequestSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthChangeRequest.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasHealthChangeRequest;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var request in entities)
            {
                request.isDestroyed = true;
                var target = gameContext.GetEntityWithId(request.healthChangeRequest.EntityId);
                if (target == null || target.isDestroyed || target.isHealthDead || target.isDazed || !target.hasHealthCurrent)
                {
                    continue;
                }

                Apply(target, request);
            }
        }

        /// <summary>
        /// Each resistance chance of the target (ResistanceProbability entities applied to it) is rolled: one
        /// success and the hit is ignored, and the target's resistance view emits.
        /// </summary>
        private bool IsResisted(GameEntity target)
        {
            foreach (var resistance in gameContext.GetGroup(GameMatcher.ResistanceProbability).GetEntities())
            {
                if (resistance.resistanceProbability.OwnerId == target.id.value && !resistance.isDestroyed
                    && Random.value < resistance.resistanceProbability.Value)
                {
                    if (target.hasResistanceView)
                    {
                        target.resistanceView.view.Emit();
                    }

                    return true;
                }
            }

            return false;
        }

        private void Apply(GameEntity target, GameEntity request)
        {
            var amount = request.healthChangeRequest.Amount;
            if (amount < 0 && (target.IsInvincible() || IsResisted(target)))
            {
                return;
            }

            if (amount > 0 && target.hasHealingBonusAmount)
            {
                amount += target.healingBonusAmount.Value;
            }

            if (amount < 0 && ProtectionHelper.GetProtectionAmount(target) > 0)
            {
                AnalyticsHelper.ProcessHealthChangeRequest(target, request);
                target.ReplaceHealthLastCause(request.healthChangeRequest.Cause);
                var protection = target.protectionAmount;
                if (protection.TemporaryValue > 0)
                {
                    target.ReplaceProtectionAmount(protection.PersistantValue, protection.TemporaryValue - 1);
                }
                else
                {
                    target.ReplaceProtectionAmount(protection.PersistantValue - 1, protection.TemporaryValue);
                }

                MarkDamaged(target);
                return;
            }

            var current = target.healthCurrent.Value;
            // Added as long, so a heal on int.MaxValue health (the force field's) does not wrap.
            var health = (int)System.Math.Clamp((long)current + amount, 0, target.healthMax.Value);
            if (health == current)
            {
                return;
            }

            AnalyticsHelper.ProcessHealthChangeRequest(target, request);
            target.ReplaceHealthLastCause(request.healthChangeRequest.Cause);
            target.ReplaceHealthCurrent(health);
            if (target.hasDamageView)
            {
                target.damageView.Value.ShowHpChange(health - current);
            }

            if (target.hasHealthView)
            {
                target.healthView.Value.UpdateHealth(health, target.healthMax.Value);
            }

            if (health > 0 && amount < 0)
            {
                if (target.hasDamageView)
                {
                    target.damageView.Value.StartDamageAnimation();
                }

                MarkDamaged(target);
            }
            else if (health == 0)
            {
                Kill(target, request.healthChangeRequest.Cause);
            }
        }

        /// <summary>
        /// Toggled so that a repeated hit is seen as added again.
        /// </summary>
        private static void MarkDamaged(GameEntity target)
        {
            target.isHealthDamaged = false;
            target.isHealthDamaged = true;
        }

        private void Kill(GameEntity target, HealthChangeCause cause)
        {
            var analyticsService = stateContext.analyticsService.Value;
            if (target.hasDamageView)
            {
                target.damageView.Value.StartDeathAnimation();
            }

            if (target.hasPlayer)
            {
                analyticsService.NotifyPlayerKilled(target.player.PlayerId);
                if (target.hasDazedMaxTimer)
                {
                    target.isDazed = true;
                }
                else
                {
                    target.isHealthDead = true;
                }

                return;
            }

            if (target.hasEnemy && cause is WeaponHealthChangeCause weaponCause)
            {
                analyticsService.NotifyEnemyKilled(weaponCause.playerWeapon);
                if (target.enemy.Rank == EnemyRank.Boss)
                {
                    analyticsService.NotifyBossKilledWithWeapon(target.id.value, weaponCause.playerWeapon);
                }
            }

            var causeEntity = cause != null ? gameContext.GetEntityWithId(cause.causeEntityId) : null;
            if (target.hasEnemy && causeEntity != null && causeEntity.hasMineSource)
            {
                analyticsService.NotifyEnemyKilledWithMine(causeEntity.mineSource.MineId);
            }

            target.isHealthDead = true;
            target.isDestroyed = true;
        }
    }
}
