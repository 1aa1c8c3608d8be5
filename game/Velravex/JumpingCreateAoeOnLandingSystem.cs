/*
 * Spawns a landing area-of-effect hit when a jumping special move finishes. It reacts to
 * SpecialMovePerforming being removed from special-move entities whose jumping data has
 * HasLandingAoe set. It then creates a damage entity at the owning actor's position, aimed at the
 * opposite team.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class JumpingCreateAoeOnLandingSystem : ReactiveSystem<GameEntity>
    {
        public JumpingCreateAoeOnLandingSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            // Removal of the performing marker is treated as the moment of landing.
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.Removed());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasSpecialMoveJumping && entity.specialMoveJumping.Value.HasLandingAoe;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                // The special move is a separate entity; its owner id resolves to the actor that
                // jumped.
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                CreateAoe(owner, e.specialMoveJumping.Value);
            }
        }

        private void CreateAoe(GameEntity owner, JumpingData jumpingData)
        {
            // The owner's position is read now, so the area sits where the actor landed. The new
            // entity carries damage, position and area. AttackHelper may then tag it as shot by an
            // enemy, and it is applied without a specific target.
            var aoeEntity = Contexts.sharedInstance.game.CreateEntity();
            aoeEntity.AddDamage(jumpingData.LandingDamage, owner.team.Value.Opposite());
            aoeEntity.AddPosition(owner.position.Value);
            aoeEntity.AddAffectingArea(jumpingData.LandingAoe);
            
            AttackHelper.TryDecorateWithShotByEnemy(owner, aoeEntity);
            AttackHelper.AffectEmptyTarget(aoeEntity);
        }
    }
}
