/*
 * When a jump move starts performing and has a final position, sets its actor moving. The actor
 * gets a point translation toward that position at the jump's velocity, and a trajectory built
 * from the jump height and the starting height. It is also flagged as in the air. Destroyed or
 * unresolved actors are skipped.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// When a jump starts, sends its actor along an arc to the final position.
    /// </summary>
    public class JumpingPerformJumpSystem : ReactiveSystem<GameEntity>
    {
        public JumpingPerformJumpSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isSpecialMovePerforming && entity.hasSpecialMoveJumping && entity.hasSpecialMoveFinalPosition;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                if (owner == null || owner.isDestroyed)
                {
                    continue;
                }

                var jumpingData = e.specialMoveJumping.Value;
                // An actor without a height component starts its arc from 0, on the ground.
                var startingHeight = owner.hasHeight ? owner.height.Value : 0f;
                // TranslationToPointCreateTranslationSystem adds the translation itself.
                owner.ReplaceTranslationToPoint(e.specialMoveFinalPosition.Value, jumpingData.Velocity, 0f);
                // The trajectory takes the jump's peak height first and the starting height
                // second.
                owner.ReplaceTrajectory(jumpingData.Height, startingHeight);
                owner.isHeightInAir = true;
            }
        }
    }
}
