using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Resolves affect requests into health change requests. An attack with an area reaches the
    /// entities whose colliders lie within its range of the hit point (the request's hit position,
    /// else the target's or the attack's position); any other attack reaches its target. Damage
    /// lowers the health of an entity of its targeted team and Healing raises it. The cause is the
    /// attack, with the weapon type when a player weapon made it. A vulnerable target takes the damage times its
    /// vulnerability, or the actor behind the attack does when the target holds a mirror; then the attack's hit effects
    /// reach each target and its areas are left at the hit point.
    /// </summary>
    public class AffectResolveRequestSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public AffectResolveRequestSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AffectRequest.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasAffectRequest;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var request in entities)
            {
                var attack = request.affectRequest.Owner;
                if (attack != null)
                {
                    var cause = CreateCause(attack);
                    var center = GetCenter(request, attack);
                    foreach (var target in GetTargets(request, attack, center))
                    {
                        Affect(attack, target, cause);
                    }

                    AttackHitEffectsHelper.CreateAreas(attack, center, request.affectRequest.Target != null);
                }

                request.isDestroyed = true;
            }
        }

        private IEnumerable<GameEntity> GetTargets(GameEntity request, GameEntity attack, Vector2 center)
        {
            var target = request.affectRequest.Target;
            if (!attack.hasAffectingArea)
            {
                return target != null ? new[] { target } : new GameEntity[0];
            }

            var area = attack.affectingArea.Value;
            var targets = new HashSet<GameEntity>();
            foreach (var collider in Physics2D.OverlapCircleAll(center, area.Range, area.LayerMask))
            {
                var entity = gameContext.TryGetGameEntityFromObject(collider.gameObject);
                if (entity != null)
                {
                    targets.Add(entity);
                }
            }

            return targets;
        }

        private static Vector2 GetCenter(GameEntity request, GameEntity attack)
        {
            var target = request.affectRequest.Target;
            return request.hasAffectHitFromPosition ? request.affectHitFromPosition.value
                : target != null && target.hasPosition ? target.position.Value
                : attack.hasPosition ? attack.position.Value : Vector2.zero;
        }

        private static void Affect(GameEntity attack, GameEntity target, HealthChangeCause cause)
        {
            if (target.isDestroyed || !target.hasHealthCurrent || !target.hasTeam)
            {
                return;
            }

            var amount = 0;
            if (attack.hasDamage && attack.damage.TargetedTeam == target.team.Value)
            {
                amount -= Mathf.RoundToInt(attack.damage.Value * AttackHitEffectsHelper.GetVulnerability(target));
            }

            if (attack.hasHealing && attack.healing.TargetedTeam == target.team.Value)
            {
                amount += attack.healing.Value;
            }

            // A mirror sends one damaging hit back to the actor that made it, and breaks.
            var damaged = target;
            if (amount < 0 && target.hasHitMirrorData)
            {
                target.RemoveHitMirrorData();
                damaged = GetAttacker(attack);
            }

            if (amount != 0 && damaged != null)
            {
                Contexts.sharedInstance.game.CreateEntity().AddHealthChangeRequest(damaged.id.value, cause, amount);
            }

            AttackHitEffectsHelper.ApplyToTarget(attack, target);
        }

        /// <summary>
        /// The actor behind an attack: the holder of the weapon that made it, the owner of an explosion or area, or
        /// the attack itself when an actor hits with its body.
        /// </summary>
        private static GameEntity GetAttacker(GameEntity attack)
        {
            var weapon = AttackHelper.GetWeaponForAttack(attack);
            var attacker = weapon != null ? AttackHelper.GetWeaponOwnerForWeapon(weapon)
                : attack.hasActorOwnerId ? Contexts.sharedInstance.game.GetEntityWithId(attack.actorOwnerId.Value)
                : attack;
            return attacker != null && attacker.hasHealthCurrent && !attacker.isDestroyed ? attacker : null;
        }

        private static HealthChangeCause CreateCause(GameEntity attack)
        {
            var weapon = AttackHelper.GetWeaponForAttack(attack);
            if (weapon != null && weapon.hasWeaponSettings)
            {
                return new WeaponHealthChangeCause(attack.id.value, weapon.weaponSettings.Value.BaseSettings.WeaponType);
            }

            return new HealthChangeCause(attack.id.value, null);
        }
    }
}
