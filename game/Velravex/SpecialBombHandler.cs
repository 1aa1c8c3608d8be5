/*
 * Bomb special: builds a damage entity at the owner's position, which the base explosion handler
 * applies to every enemy.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialBombHandler : AbstractSpecialExplosionHandler<BombData>
    {
        public SpecialBombHandler(BombData data) : base(data)
        {
        }

        protected override GameEntity CreateAffectingEntity(GameEntity specialEntity, BombData data)
        {
            GameEntity owner = GetOwnerEntity(specialEntity);
            GameEntity affectingEntity = Contexts.sharedInstance.game.CreateEntity();
            // Flagged Destroyed at creation; it is only needed for the hits applied within this
            // same use.
            affectingEntity.isDestroyed = true;
            affectingEntity.AddDamage(data.Damage, Team.Enemies);
            affectingEntity.AddPosition(owner.position.Value);
            return affectingEntity;
        }
    }
}
