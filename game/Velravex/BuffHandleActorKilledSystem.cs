/*
 * When Destroyed is added to an entity that IsEnemyConsideredKilled accepts, every buff that is
 * not itself destroyed gets HandleActorKilled with that enemy, whoever owns the buff. Two kills in
 * one frame give each buff two calls.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Every buff hears of each enemy considered killed (EnemyHelper.IsEnemyConsideredKilled); the
    /// buff itself checks whether its owner made the kill.
    /// </summary>
    public class BuffHandleActorKilledSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> buffs;

        public BuffHandleActorKilledSystem(Contexts contexts) : base(contexts.game)
        {
            // Buffs already flagged Destroyed are left out, so a buff that is ending hears of no
            // more kills.
            buffs = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Buff).NoneOf(GameMatcher.Destroyed));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.IsEnemyConsideredKilled();
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var enemy in entities)
            {
                // Every buff is called for every kill; filtering by owner is left to each handler.
                foreach (var buff in buffs.GetEntities())
                {
                    buff.buff.Value.HandleActorKilled(enemy);
                }
            }
        }
    }
}
