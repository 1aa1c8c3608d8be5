using Entitas;

namespace Velravex
{
    /// <summary>
    /// Turns off the rigidbody simulation of entities moved to a point, so physics does not fight the scripted move.
    /// </summary>
    public class TranslationDisablePhysicsSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public TranslationDisablePhysicsSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TranslationToPoint, GameMatcher.Rigidbody2d)
                .NoneOf(GameMatcher.TranslationPhysicsTemporaryDisabled, GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                var rigidbody = e.rigidbody2d.Value;
                if (rigidbody == null || !rigidbody.simulated)
                {
                    continue;
                }
                rigidbody.simulated = false;
                e.isTranslationPhysicsTemporaryDisabled = true;
            }
        }
    }
}
