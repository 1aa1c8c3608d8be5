/*
 * When TranslationToPoint is removed from an entity that still has a Trajectory, drops its Height
 * to 0 and removes the Trajectory, ending the jump.
 */
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Removes Trajectory after translation to point finished.
    /// </summary>
    public class TrajectoryFinishSystem : ReactiveSystem<GameEntity>
    {
        public TrajectoryFinishSystem(Contexts contexts) : base(contexts.game)
        {

        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TranslationToPoint.Removed());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Checked again at run time because the entity may have gained a new
            // TranslationToPoint after being collected. In that case it is skipped.
            return entity.hasTrajectory && !entity.hasTranslationToPoint;
        }

        protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                // ReplaceHeight works whether or not Height is already present, so the entity
                // always lands on the ground.
                entity.ReplaceHeight(0f);
                entity.RemoveTrajectory();
            }
        }
    }
}
