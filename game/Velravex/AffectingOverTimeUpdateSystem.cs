/*
 * Each frame adds the frame time to the elapsed tick and total durations stored as components on
 * every live effect, then runs Apply when a tick interval has passed and End once the total is
 * reached. Effects must carry both elapsed components from creation, or the group never includes
 * them.
 */
using Entitas;
using UnityEngine;
using Velravex.AffectingOverTime;

namespace Velravex
{
    /// <summary>
    /// Runs the effects that last a while (poison, fire, slows, stuns, the areas left by attacks): every tick of
    /// the effect its poison or fire damage hurts its single target, and an area hits its team within its range
    /// with its damage; once its total duration is over the effect ends (a stunned enemy is started again). An
    /// effect on a target that is gone ends with it.
    /// </summary>
    public class AffectingOverTimeUpdateSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> effects;

        public AffectingOverTimeUpdateSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            effects = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.AffectingOverTime,
                    GameMatcher.AffectingOverTimeElapsedTickDuration, GameMatcher.AffectingOverTimeElapsedTotalDuration)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var effect in effects.GetEntities())
            {
                var data = effect.affectingOverTime.Value;
                var target = effect.hasAffectingOverTimeSingleTarget
                    ? gameContext.GetEntityWithId(effect.affectingOverTimeSingleTarget.EntityId)
                    : null;
                // A single-target effect whose target is gone ends here without Apply or End
                // running; effects without a single target keep a null target.
                if (effect.hasAffectingOverTimeSingleTarget && (target == null || target.isDestroyed))
                {
                    effect.isDestroyed = true;
                    continue;
                }

                var tick = effect.affectingOverTimeElapsedTickDuration.Value + Time.deltaTime;
                var total = effect.affectingOverTimeElapsedTotalDuration.Value + Time.deltaTime;
                // Surplus time carries over, and at most one tick applies per frame: with
                // TickDuration 0.5, elapsed 0.45 and deltaTime 0.1, the sum is 0.55, so Apply runs
                // and 0.05 is kept.
                effect.isAffectingOverTimeReady = tick >= data.TickDuration;
                if (effect.isAffectingOverTimeReady)
                {
                    tick -= data.TickDuration;
                    Apply(effect, target);
                }

                effect.ReplaceAffectingOverTimeElapsedTickDuration(tick);
                effect.ReplaceAffectingOverTimeElapsedTotalDuration(total);
                // This is checked after the tick, so the final interval still applies in the frame
                // the effect ends.
                if (total >= data.TotalDuration)
                {
                    End(effect, target);
                }
            }
        }

        private void Apply(GameEntity effect, GameEntity target)
        {
            // With no target, only an area effect acts, through AffectEmptyTarget.
            if (target == null)
            {
                if (effect.hasAffectingArea)
                {
                    AttackHelper.AffectEmptyTarget(effect);
                }

                return;
            }

            // Poison and fire for the target's team add into one request: poison 3 plus fire 2
            // gives -5.
            var amount = 0;
            if (effect.hasPoisonDamage && effect.poisonDamage.TargetedTeam == target.team.Value)
            {
                amount -= effect.poisonDamage.Value;
            }

            if (effect.hasFireDamage && effect.fireDamage.TargetedTeam == target.team.Value)
            {
                amount -= effect.fireDamage.Value;
            }

            if (amount != 0)
            {
                gameContext.CreateEntity().AddHealthChangeRequest(target.id.value, new HealthChangeCause(effect.id.value, null), amount);
            }
        }

        private static void End(GameEntity effect, GameEntity target)
        {
            effect.isDestroyed = true;
            // The stun is lifted only when no other live stun names the same TargetId, so
            // overlapping stuns hold the target until the last one ends.
            if (effect.hasStun && target != null && !IsStunnedByOther(effect))
            {
                AttackHitEffectsHelper.SetStunned(target, false);
            }
        }

        private static bool IsStunnedByOther(GameEntity effect)
        {
            foreach (var stun in Contexts.sharedInstance.game.GetGroup(GameMatcher.Stun).GetEntities())
            {
                if (stun != effect && !stun.isDestroyed && stun.stun.TargetId == effect.stun.TargetId)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
