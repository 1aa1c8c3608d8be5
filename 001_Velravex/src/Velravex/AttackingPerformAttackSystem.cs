using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A weapon asked to perform an attack makes an attack entity once its cooldown is done, then restarts the
    /// cooldown. The attack belongs to the weapon (Owner) and to its actor (ActorOwnerId) and carries the
    /// weapon's damage against the team the actor targets. A projectile flies as the weapon's bullet view
    /// towards the aim position (or along the targeting direction) over the weapon's range, and goes on a hit
    /// or at its end; a melee attack is resolved by AttackMeleeAffectSystem. Only these two types are made here; a
    /// constant ray weapon instead has its actor show the weapon's rays (ConstantRayActorShowRaysSystem) until they
    /// are stopped.
    /// A projectile weapon also shoots its additional attacks; the weapon's bounce and chain go with each attack.
    /// </summary>
    public class AttackingPerformAttackSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> weapons;

        public AttackingPerformAttackSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            weapons = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.AttackingPerformAttack, GameMatcher.AttackingAttackType, GameMatcher.Owner)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var weapon in weapons.GetEntities())
            {
                // A request for this frame: the attacking systems ask again while they want to attack.
                weapon.isAttackingPerformAttack = false;

                var type = weapon.attackingAttackType.Value;
                var actor = AttackHelper.GetWeaponOwnerForWeapon(weapon);
                if ((type != AttackType.Projectile && type != AttackType.Melee && type != AttackType.ConstantRay) || actor == null || actor.isDestroyed || !actor.hasPosition || !AttackingHelper.IsCooldownReady(weapon))
                {
                    continue;
                }

                if (type == AttackType.ConstantRay)
                {
                    actor.ReplaceConstantRayActor(weapon.attackingConstantRay.Value);
                    actor.isConstantRayActorShowRays = true;
                    continue;
                }

                var attack = CreateAttack(weapon, actor);
                if (type == AttackType.Projectile)
                {
                    DefineProjectile(attack, weapon, actor, 0f);
                    CreateAdditionalAttacks(weapon, actor);
                }

                if (weapon.hasCooldownTime)
                {
                    weapon.isCooldownReset = true;
                }

                if (actor.hasAttackingActorView)
                {
                    actor.attackingActorView.Value.DoAttack(0);
                }
            }
        }

        private GameEntity CreateAttack(GameEntity weapon, GameEntity actor)
        {
            var attack = gameContext.CreateEntity();
            attack.AddAttack(weapon.attackingAttackType.Value);
            attack.AddOwner(weapon.id.value);
            attack.AddActorOwnerId(actor.id.value);
            attack.AddPosition(actor.position.Value);
            if (actor.hasTeam)
            {
                attack.AddTeam(actor.team.Value);
            }

            var targetedTeam = AttackingHelper.GetTargetedTeam(actor);
            attack.AddDamage(weapon.attackingDamage.Value, targetedTeam);
            AttackHelper.TryDecorateWithShotByEnemy(actor, attack);
            if (weapon.hasAttackingBounce)
            {
                attack.AddBounce(weapon.attackingBounce.Value);
                attack.AddBounceLeftBounces(weapon.attackingBounce.Value.BouncesCount);
            }

            if (weapon.hasChain)
            {
                attack.AddChain(weapon.chain.ChainData, weapon.chain.ChainData.ChainCount, weapon.chain.ChainBlockingLayer, new List<int>());
            }

            return attack;
        }

        /// <summary>
        /// The extra attacks the weapon's buffs gave it: one more projectile for each, turned by its angle offset.
        /// </summary>
        private void CreateAdditionalAttacks(GameEntity weapon, GameEntity actor)
        {
            if (!weapon.hasAdditionalAttacks)
            {
                return;
            }

            foreach (var additionalAttacks in weapon.additionalAttacks.Value)
            {
                foreach (var additionalAttack in additionalAttacks.AttacksData)
                {
                    DefineProjectile(CreateAttack(weapon, actor), weapon, actor, additionalAttack.AngleOffset);
                }
            }
        }

        /// <summary>
        /// The projectile flies at the weapon's velocity times the bullet speed multipliers applied to the actor,
        /// turned from the aim by the angle (degrees).
        /// </summary>
        private static void DefineProjectile(GameEntity attack, GameEntity weapon, GameEntity actor, float angle)
        {
            var origin = actor.position.Value;
            var direction = weapon.hasAimingCurrentPosition ? weapon.aimingCurrentPosition.Value - origin : Vector2.zero;
            if (direction == Vector2.zero && actor.hasTargetingCurrentDirection)
            {
                direction = actor.targetingCurrentDirection.Value;
            }

            direction = Quaternion.Euler(0f, 0f, angle) * direction;
            var range = AttackingHelper.GetWeaponRange(weapon);
            var velocity = weapon.attackingRanged.Velocity
                * MultipliersHelper.CalculateMultiplier(actor, GameMatcher.BulletSpeedMultiplier, multiplier => multiplier.bulletSpeedMultiplier);
            attack.AddViewPrefab(weapon.attackingAttackViewPrefab.Value);
            attack.AddTranslationToPoint(origin + direction.normalized * range, velocity, range);
            attack.isTranslationToPointDestroyOnEnd = true;
            attack.isHittingActor = true;
            attack.isHittingDestroyOnHit = true;
        }
    }
}
