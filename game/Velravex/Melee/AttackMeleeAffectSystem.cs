/*
 * Reacts when an attack component is added and, for melee attacks only, applies the attack to
 * targets around the attack entity. Single-point weapons skip the area search and call
 * AffectEmptyTarget instead. Other weapons query colliders within a circle of the weapon's range
 * on the weapon's attack layer. Only targets inside the owner's facing cone are then affected, and
 * each hit can spawn a dummy hit view at the target's position.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Melee
{
    public class AttackMeleeAffectSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        /// <summary>
        /// A shared buffer for the non-allocating overlap query. At most 16 colliders are reported
        /// per attack, so any further colliders in range are not hit.
        /// </summary>
        private readonly Collider2D[] overlapResults = new Collider2D[16];

        public AttackMeleeAffectSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Attack.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Entitas runs Filter when the system executes, so an entity whose attack value is no
            // longer Melee by then is skipped.
            return entity.attack.Value == AttackType.Melee;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                GameEntity weaponEntity = AttackHelper.GetWeaponForAttack(entity);
                // Single-point weapons never run the overlap query or the cone test.
                if (weaponEntity.isAttackingSinglePoint)
                {
                    AttackHelper.AffectEmptyTarget(entity);
                    continue;
                }
                GameEntity weaponOwner = AttackHelper.GetWeaponOwnerForWeapon(weaponEntity);

                LayerMask attackLayer = weaponEntity.attackingAttackLayer.Value;
                float extent = AttackingHelper.GetWeaponRange(weaponEntity);

                // The circle is centred on the attack entity, while the cone test below measures
                // from the weapon owner's position.
                int hits = Physics2D.OverlapCircleNonAlloc(entity.position.Value, extent, overlapResults, attackLayer);

                for (int i = 0; i < hits; i++)
                {
                    Collider2D collider = this.overlapResults[i];
                    // Colliders that resolve to no game entity come back as null and are skipped.
                    GameEntity target = gameContext.TryGetGameEntityFromObject(collider.gameObject, true);

                    if (target != null)
                    {
                        if (IsAngleCorrect(weaponOwner, target, weaponEntity.attackingConeAngle.Value))
                        {
                            AttackHelper.AffectTarget(entity, target);
                            if (weaponEntity.hasAttackingMeleeHitView)
                            {
                                gameContext.CreateDummyView(weaponEntity.attackingMeleeHitView.Value, target.position.Value);
                            }
                        }
                    }
                }
            }
        }

        private bool IsAngleCorrect(GameEntity weaponOwner, GameEntity target, float coneAngle)
        {
            Vector2 origin = weaponOwner.position.Value;
            Vector2 toTarget = target.position.Value - origin;
            float angle = Vector2.Angle(weaponOwner.targetingCurrentDirection.Value, toTarget);
            // This is a strict half-angle test against an unsigned angle. With a 90 degree cone, a
            // target at 45 degrees from the owner's current direction is excluded and one at 44
            // degrees is included.
            return angle < coneAngle / 2f;
        }
    }
}
