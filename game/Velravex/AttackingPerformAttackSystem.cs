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
    /// or at its end: one for each root of the weapon's projectile pattern (a random one of its patterns), turned,
    /// sped and stretched as the root says, with its children following it; a boomerang turns back at its end, a
    /// smart bullet carries its own weapon and behaviour; a thrown one (AttackingThrow) is lobbed to the aim point at
    /// the throw velocity and height and affects where it lands. A melee attack is resolved by
    /// AttackMeleeAffectSystem; a ray hits the first thing on the attack layer along the line to the aim (the laser's
    /// damage grows with each strike on the same target); a smite hits the target itself; a drop falls from its height
    /// on the aim point and affects where it lands (the Falling systems). A constant ray weapon instead has its actor
    /// show the weapon's rays (ConstantRayActorShowRaysSystem) until they are stopped.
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
                if (type == AttackType.None || type == AttackType.Body || actor == null || actor.isDestroyed || !actor.hasPosition || !AttackingHelper.IsCooldownReady(weapon))
                {
                    continue;
                }

                if (type == AttackType.ConstantRay)
                {
                    actor.ReplaceConstantRayActor(weapon.attackingConstantRay.Value);
                    actor.isConstantRayActorShowRays = true;
                    continue;
                }

                switch (type)
                {
                    case AttackType.Projectile:
                        CreateProjectiles(weapon, actor);
                        CreateAdditionalAttacks(weapon, actor);
                        break;
                    case AttackType.Ray:
                        PerformRay(CreateAttack(weapon, actor), weapon, actor);
                        break;
                    case AttackType.Smite:
                        PerformSmite(CreateAttack(weapon, actor), weapon, actor);
                        break;
                    case AttackType.Drop:
                        PerformDrop(CreateAttack(weapon, actor), weapon, actor);
                        break;
                    default:
                        CreateAttack(weapon, actor);
                        break;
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
        /// The weapon's pattern (a random one of its patterns) gives one projectile for each root that is not
        /// ignored, plus the root's children; without a pattern the weapon shoots one projectile straight at the aim.
        /// </summary>
        private void CreateProjectiles(GameEntity weapon, GameEntity actor)
        {
            var pattern = weapon.hasAttackingRandomProjectilesPatterns
                ? weapon.attackingRandomProjectilesPatterns.Value[Random.Range(0, weapon.attackingRandomProjectilesPatterns.Value.Count)]
                : weapon.hasAttackingProjectilesPattern ? weapon.attackingProjectilesPattern.Value : null;
            if (pattern == null)
            {
                DefineProjectile(CreateAttack(weapon, actor), weapon, actor, 0f);
                return;
            }

            foreach (var root in pattern.Projectiles)
            {
                var rootAttack = CreateAttack(weapon, actor);
                rootAttack.AddAttackPatternValuesMultiplier(root.VelocityMultiplier.Value, root.UseDistanceMultiplier, root.DistanceMultiplier.Value);
                DefineProjectile(rootAttack, weapon, actor, root.TargetAngleOffset.Value, !root.IgnoreForCreating);
                if (root.UseSineMovement)
                {
                    rootAttack.AddTranslationSine(root.SineData);
                }

                if (pattern.UseFreezing)
                {
                    rootAttack.AddTranslationFreeze(pattern.FreezeDelay, pattern.FreezeDuration, rootAttack.translationToPoint.Velocity, 0f);
                }

                if (root.IgnoreForCreating)
                {
                    // Only its children are shot: the root moves them without a view and hits nothing itself.
                    rootAttack.isHittingActor = false;
                    rootAttack.isTranslationToPointAffectOnEnd = false;
                }

                if (root.Childs == null)
                {
                    continue;
                }

                foreach (var child in root.Childs)
                {
                    CreateProjectileChild(weapon, actor, rootAttack, root, child);
                }
            }
        }

        /// <summary>
        /// A child flies with its root at its offset from it, turned with the root's flight (the offset multiplier
        /// changing as the root's childs offset data says), and goes when the root goes; a root that is not shown goes
        /// with the first of its children that goes, and takes the others with it.
        /// </summary>
        private void CreateProjectileChild(GameEntity weapon, GameEntity actor, GameEntity rootAttack, ProjectileRoot root, ProjectileChild child)
        {
            var attack = CreateAttack(weapon, actor);
            // The offset is given for a root flying right and turns with the root's flight.
            var flight = rootAttack.translationToPoint.EndPoint - rootAttack.position.Value;
            Vector2 offset = Quaternion.Euler(0f, 0f, Vector2.SignedAngle(Vector2.right, flight)) * child.RootPositionOffset.Value;
            attack.AddViewPrefab(weapon.attackingAttackViewPrefab.Value);
            attack.ReplacePosition(rootAttack.position.Value + offset);
            attack.AddFollowingRoot(rootAttack.id.value, true, true);
            attack.AddFollowingPositionOffset(offset);
            attack.AddFollowingPositionOffsetMultiplier(1f);
            if (root.ChildsOffsetData != null)
            {
                attack.AddFollowingPositionOffsetMultiplierChange(root.ChildsOffsetData);
                attack.AddFollowingPositionOffsetMultiplierChangeElapsedTime(0f);
            }

            attack.isFollowingDestroyOnFollowedDestroy = true;
            attack.isFollowingDestroyFollowedOnOwnerDestroyed = root.IgnoreForCreating;
            attack.isHittingActor = true;
            attack.isHittingDestroyOnHit = true;
        }

        /// <summary>
        /// The projectile flies at the weapon's velocity times the bullet speed multipliers applied to the actor and
        /// its pattern root's multiplier, turned from the aim by the angle (degrees), over the weapon's range (times
        /// the root's distance multiplier when it uses one). A thrown projectile is lobbed at the throw velocity and
        /// height to the aim point (at most the range away), hits nothing on its way and affects where it lands.
        /// </summary>
        private static void DefineProjectile(GameEntity attack, GameEntity weapon, GameEntity actor, float angle, bool shown = true)
        {
            var origin = actor.position.Value;
            var direction = AttackingHelper.GetAimDirection(weapon, actor);
            direction = Quaternion.Euler(0f, 0f, angle) * direction;
            var range = AttackingHelper.GetWeaponRange(weapon);
            var velocityMultiplier = 1f;
            if (attack.hasAttackPatternValuesMultiplier)
            {
                var multiplier = attack.attackPatternValuesMultiplier;
                velocityMultiplier = multiplier.VelocityMultiplier;
                range *= multiplier.UseRangeMultiplier ? multiplier.RangeMultiplier : 1f;
            }

            if (shown)
            {
                attack.AddViewPrefab(weapon.attackingAttackViewPrefab.Value);
            }

            attack.isTranslationToPointDestroyOnEnd = true;
            if (weapon.hasAttackingThrow)
            {
                var distance = weapon.hasAimingCurrentPosition ? Mathf.Min(Vector2.Distance(weapon.aimingCurrentPosition.Value, origin), range) : range;
                attack.AddTranslationToPoint(origin + direction.normalized * distance, weapon.attackingThrow.Velocity * velocityMultiplier, distance);
                attack.AddHeight(0f);
                attack.AddTrajectory(weapon.attackingThrow.MaxHeight, 0f);
                attack.isTranslationToPointAffectOnEnd = true;
                return;
            }

            var velocity = weapon.attackingRanged.Velocity * velocityMultiplier
                * MultipliersHelper.CalculateMultiplier(actor, GameMatcher.BulletSpeedMultiplier, multiplier => multiplier.bulletSpeedMultiplier);
            attack.AddTranslationToPoint(origin + direction.normalized * range, velocity, range);
            attack.isHittingActor = true;
            attack.isHittingDestroyOnHit = !weapon.attackingRanged.Boomerang;
            if (weapon.attackingRanged.Boomerang)
            {
                attack.AddBoomerang(weapon.id.value);
            }

            if (weapon.attackingRanged.SmartBulletData != null)
            {
                MakeBulletSmart(attack, weapon.attackingRanged.SmartBulletData);
            }
        }

        /// <summary>
        /// A smart bullet is an armed actor of its shooter's side: it targets the team its attack hurts and fires its
        /// own weapon at its target by itself, steered by its behaviour; its weapon goes with it.
        /// </summary>
        private static void MakeBulletSmart(GameEntity attack, SmartBulletData smartBulletData)
        {
            if (smartBulletData.ExternalBehavior != null)
            {
                attack.AddViewExternalBehaviour(smartBulletData.ExternalBehavior, true);
            }

            attack.isTargetingActor = true;
            attack.isTargetingAllowed = true;
            attack.AddTargetingTargetsTeam(attack.damage.TargetedTeam);
            var bulletWeapon = Contexts.sharedInstance.game.weaponFactory.Value.CreateWeapon(smartBulletData.WeaponSettings, attack);
            bulletWeapon.isDestroyOnOwnerDestroyed = true;
            attack.AddAttackingActor(bulletWeapon.id.value);
            attack.isAimingActorAimAllowed = true;
            attack.isAutoAttackingActor = true;
            attack.isAutoAttackingOnlyWhenHasTarget = true;
            attack.isAutoAttackingOnlyWhenCooldownReady = true;
        }

        /// <summary>
        /// The ray goes from the actor towards the aim over the weapon's range and hits the first collider on the
        /// weapon's attack layer (a wall on that layer stops it); the attack is done in the frame it is made.
        /// </summary>
        private void PerformRay(GameEntity attack, GameEntity weapon, GameEntity actor)
        {
            var origin = actor.position.Value;
            var direction = AttackingHelper.GetAimDirection(weapon, actor).normalized;
            var range = AttackingHelper.GetWeaponRange(weapon);
            var hit = Physics2D.Raycast(origin, direction, range, weapon.attackingAttackLayer.Value);
            var target = hit.collider != null ? gameContext.TryGetGameEntityFromObject(hit.collider.gameObject, true) : null;

            attack.isDestroyed = true;
            if (weapon.hasIncreasingDamage)
            {
                IncreaseDamage(attack, weapon, target);
            }

            if (target != null)
            {
                AttackHelper.AffectTarget(attack, target);
            }
        }

        /// <summary>
        /// Each strike of an increasing damage weapon on the same target adds the data's damage per strike, up to
        /// its max strikes; a strike on anything else starts again from the weapon's own damage.
        /// </summary>
        private static void IncreaseDamage(GameEntity attack, GameEntity weapon, GameEntity target)
        {
            var data = weapon.increasingDamage.Value;
            if (!weapon.hasIncreasingDamageStartingDamage)
            {
                weapon.AddIncreasingDamageStartingDamage(weapon.attackingDamage.Value);
            }

            var targetId = target != null ? target.id.value : 0;
            var strike = weapon.hasIncreasingDamageCurrentStrike && weapon.hasAttackingStrike && weapon.attackingStrike.Value == targetId && target != null
                ? Mathf.Min(weapon.increasingDamageCurrentStrike.Value + 1, data.MaxStrikes)
                : 0;
            weapon.ReplaceIncreasingDamageCurrentStrike(strike);
            weapon.ReplaceAttackingStrike(targetId);
            attack.ReplaceDamage(weapon.increasingDamageStartingDamage.Value + strike * data.DamagePerStrike, attack.damage.TargetedTeam);
        }

        /// <summary>
        /// A smite strikes at the actor's current target when it lies within the weapon's range: what stands there on
        /// the weapon's attack layer is hit; otherwise it strikes nothing. It is done in the frame it is made.
        /// </summary>
        private void PerformSmite(GameEntity attack, GameEntity weapon, GameEntity actor)
        {
            var target = actor.hasTargetingCurrentTarget ? gameContext.GetEntityWithId(actor.targetingCurrentTarget.EntityId) : null;
            attack.isDestroyed = true;
            if (target == null || !target.hasPosition
                || Vector2.Distance(actor.position.Value, target.position.Value) > AttackingHelper.GetWeaponRange(weapon))
            {
                return;
            }

            attack.ReplacePosition(target.position.Value);
            var collider = Physics2D.OverlapPoint(target.position.Value, weapon.attackingAttackLayer.Value);
            var struck = collider != null ? gameContext.TryGetGameEntityFromObject(collider.gameObject, true) : null;
            if (struck != null)
            {
                AttackHelper.AffectTarget(attack, struck);
            }
        }

        /// <summary>
        /// A drop appears at its drop height over the aim point (at most the weapon's range away) and falls at its
        /// velocity; where it lands it affects the ground (FallingAffectOnCompletedSystem) and goes.
        /// </summary>
        private static void PerformDrop(GameEntity attack, GameEntity weapon, GameEntity actor)
        {
            var origin = actor.position.Value;
            var range = AttackingHelper.GetWeaponRange(weapon);
            var point = weapon.hasAimingCurrentPosition ? weapon.aimingCurrentPosition.Value : origin + AttackingHelper.GetAimDirection(weapon, actor).normalized * range;
            if (Vector2.Distance(origin, point) > range)
            {
                point = origin + (point - origin).normalized * range;
            }

            var drop = weapon.attackingDrop.Value;
            attack.ReplacePosition(point);
            attack.AddViewPrefab(weapon.attackingAttackViewPrefab.Value);
            attack.AddHeight(drop.Height);
            attack.AddFalling(drop.FallVelocity);
            attack.isFallingAffectOnCompleted = true;
            attack.isFallingDestroyOnCompleted = true;
        }
    }
}
