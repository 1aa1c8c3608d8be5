using Velravex.AffectingOverTime;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// What an attack's buffs put on it takes effect on each target it reaches: a push away or a pull in, a slow,
    /// a stun, a vulnerability mark, poison and fire that hurt over time; and the areas it leaves where it lands.
    /// Each effect acts only on the team it names.
    /// </summary>
    public static class AttackHitEffectsHelper
    {
        /// <summary>
        /// Seconds between two hits of an area left by an attack.
        /// </summary>
        private const float AreaTickDuration = 1f;

        public static void ApplyToTarget(GameEntity attack, GameEntity target)
        {
            var context = Contexts.sharedInstance.game;
            var team = target.team.Value;
            var targetId = target.id.value;
            var hitFrom = attack.hasPosition ? attack.position.Value : target.position.Value;

            if (attack.hasPushingForce && attack.pushingForce.TargetedTeam == team && !target.isPushingResistant)
            {
                context.CreateEntity().AddPushingRequest(attack.pushingForce.Value, target.position.Value - hitFrom, targetId);
            }

            if (attack.hasPullingForce && attack.pullingForce.TargetedTeam == team && !target.isPushingResistant)
            {
                var actor = attack.hasActorOwnerId ? context.GetEntityWithId(attack.actorOwnerId.Value) : null;
                var towards = (actor != null && actor.hasPosition ? actor.position.Value : hitFrom) - target.position.Value;
                context.CreateEntity().AddPushingRequest(Mathf.Min(attack.pullingForce.Value.Force, towards.magnitude), towards, targetId);
            }

            if (attack.hasSlowAffect && attack.slowAffect.TargetedTeam == team && !target.isSlowResistant)
            {
                var slow = attack.slowAffect.Value;
                var effect = CreateTimedEffect(targetId, slow.Duration);
                effect.AddSlowed(targetId);
                effect.AddMovementForceMultiplier(slow.MovementMultiplier, targetId);
            }

            if (attack.hasStunAffect && attack.stunAffect.TargetedTeam == team && !target.isStunResistant)
            {
                var effect = CreateTimedEffect(targetId, attack.stunAffect.Value.Duration);
                effect.AddStun(targetId);
                effect.AddMovementForceMultiplier(0f, targetId);
                SetStunned(target, true);
            }

            if (attack.hasVulnerableAffect && attack.vulnerableAffect.TargetedTeam == team && GetVulnerability(target) == 1f)
            {
                var mark = context.CreateEntity();
                mark.AddVulnerable(attack.vulnerableAffect.ExtraDamageMultiplier, targetId, true);
                mark.AddVulnerableOwner(attack.hasActorOwnerId ? attack.actorOwnerId.Value : -1);
                mark.AddOwner(targetId);
                mark.isDestroyOnOwnerDestroyed = true;
            }

            if (attack.hasPoisonSpreading && attack.poisonSpreading.TargetedTeam == team)
            {
                var poison = attack.poisonSpreading.Value;
                var effect = CreateOverTimeEffect(poison.AffectingOverTimeData);
                effect.AddAffectingOverTimeSingleTarget(targetId);
                effect.AddPoisonDamage(poison.Damage, team);
                AddActor(attack, effect);
            }

            if (attack.hasFireSpreading && attack.fireSpreading.TargetedTeam == team)
            {
                var fire = attack.fireSpreading.Value;
                var effect = CreateOverTimeEffect(fire.AffectingOverTimeData);
                effect.AddAffectingOverTimeSingleTarget(targetId);
                effect.AddFireDamage(Mathf.RoundToInt(fire.FireDamage), team);
                AddActor(attack, effect);
            }
        }

        /// <summary>
        /// The poison, fire and damage areas of the attack, each at the point it landed: for their lifetime they hit
        /// their team within their range with the attack's damage every AreaTickDuration seconds. With
        /// CreateAreaOnlyOnActorHit an attack that hit nobody leaves none.
        /// </summary>
        public static void CreateAreas(GameEntity attack, Vector2 center, bool actorHit)
        {
            if (!attack.hasDamage || (attack.isCreateAreaOnlyOnActorHit && !actorHit))
            {
                return;
            }

            if (attack.hasPoisonArea)
            {
                CreateArea(attack, center, attack.poisonArea.Value.EffectAreaData, attack.poisonArea.TargetedTeam);
            }

            if (attack.hasFireArea)
            {
                CreateArea(attack, center, attack.fireArea.Value.EffectAreaData, attack.fireArea.TargetedTeam);
            }

            if (attack.hasDamageArea)
            {
                CreateArea(attack, center, attack.damageArea.Value.EffectAreaData, attack.damageArea.TargetedTeam);
            }
        }

        /// <summary>
        /// Product of the vulnerability marks on the target: the factor its damage taken is multiplied by.
        /// </summary>
        public static float GetVulnerability(GameEntity target)
        {
            var result = 1f;
            foreach (var mark in Contexts.sharedInstance.game.GetGroup(GameMatcher.Vulnerable).GetEntities())
            {
                if (mark.vulnerable.TargetEntityId == target.id.value && mark.vulnerable.IsActivated && !mark.isDestroyed)
                {
                    result *= mark.vulnerable.ExtraDamageMultiplier;
                }
            }

            return result;
        }

        /// <summary>
        /// A stunned enemy is stopped (EnemyHelper.StopEnemy) and started again when the stun ends; the stun view
        /// shows while it lasts.
        /// </summary>
        public static void SetStunned(GameEntity target, bool stunned)
        {
            if (target.hasEnemy && stunned)
            {
                EnemyHelper.StopEnemy(target);
            }
            else if (target.hasEnemy)
            {
                EnemyHelper.StartEnemy(target);
            }

            if (target.hasStunView)
            {
                target.stunView.Value.SetStun(stunned);
            }
        }

        private static void CreateArea(GameEntity attack, Vector2 center, EffectAreaData areaData, Team team)
        {
            var area = CreateOverTimeEffect(new AffectingOverTimeData(AreaTickDuration, areaData.LifeDuration));
            area.AddPosition(center);
            area.AddDamage(attack.damage.Value, team);
            area.AddAffectingArea(new AffectingAreaData(null, Physics2D.AllLayers, areaData.Range));
            AddActor(attack, area);
        }

        /// <summary>
        /// Damage over time and areas belong to the attack's actor, as a mine or an explosion does: a kill they make is
        /// the actor's (life steal).
        /// </summary>
        private static void AddActor(GameEntity attack, GameEntity effect)
        {
            if (attack.hasActorOwnerId)
            {
                effect.AddActorOwnerId(attack.actorOwnerId.Value);
            }
        }

        private static GameEntity CreateTimedEffect(int targetId, float duration)
        {
            var effect = CreateOverTimeEffect(new AffectingOverTimeData(duration, duration));
            effect.AddAffectingOverTimeSingleTarget(targetId);
            return effect;
        }

        private static GameEntity CreateOverTimeEffect(AffectingOverTimeData data)
        {
            var effect = Contexts.sharedInstance.game.CreateEntity();
            effect.AddAffectingOverTime(data);
            effect.AddAffectingOverTimeElapsedTickDuration(0f);
            effect.AddAffectingOverTimeElapsedTotalDuration(0f);
            return effect;
        }
    }
}
