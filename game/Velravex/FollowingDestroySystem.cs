using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A destroyed entity takes with it its followers that go when their followed one goes
    /// (FollowingDestroyOnFollowedDestroy), and, when it goes with what it follows (FollowingDestroyFollowedOnOwnerDestroyed),
    /// the entity it follows.
    /// </summary>
    public class FollowingDestroySystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> followers;

        public FollowingDestroySystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            followers = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.FollowingRoot, GameMatcher.FollowingDestroyOnFollowedDestroy));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isDestroyed && entity.hasId;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // What goes with a destroyed entity may take more with it, in the same frame.
            var destroyed = new Queue<GameEntity>(entities);
            while (destroyed.Count > 0)
            {
                var entity = destroyed.Dequeue();
                if (entity.isFollowingDestroyFollowedOnOwnerDestroyed && entity.hasFollowingRoot)
                {
                    Destroy(gameContext.GetEntityWithId(entity.followingRoot.EntityId), destroyed);
                }

                foreach (var follower in followers.GetEntities())
                {
                    if (follower.followingRoot.EntityId == entity.id.value)
                    {
                        Destroy(follower, destroyed);
                    }
                }
            }
        }

        private static void Destroy(GameEntity entity, Queue<GameEntity> destroyed)
        {
            if (entity != null && !entity.isDestroyed)
            {
                entity.isDestroyed = true;
                destroyed.Enqueue(entity);
            }
        }
    }
}
