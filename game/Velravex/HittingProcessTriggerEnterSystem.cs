using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Turns the contacts that ViewCheckCollisionSystem raises into hits. Either side of a contact
    /// may be the hitter: one with Damage (a hitting actor such as an enemy body, or an attack)
    /// hits the other when it is of the targeted team, has health and passes the hitter's filter.
    /// A hitter that is destroyed on hit goes with its first hit, unless it pierces (goes on through), bounces
    /// or chains to a next target.
    /// </summary>
    public class HittingProcessTriggerEnterSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public HittingProcessTriggerEnterSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TriggerEnter.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasTriggerEnter;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = gameContext.TryGetGameEntityFromObject(e.triggerEnter.Owner);
                var other = gameContext.TryGetGameEntityFromObject(e.triggerEnter.Other);
                if (owner != null && other != null)
                {
                    TryHit(owner, other);
                    TryHit(other, owner);
                }

                e.isDestroyed = true;
            }
        }

        private static void TryHit(GameEntity hitter, GameEntity target)
        {
            if (hitter.isDestroyed || target.isDestroyed || !hitter.hasDamage || !(hitter.isHittingActor || hitter.hasAttack))
            {
                return;
            }

            if (!target.hasTeam || target.team.Value != hitter.damage.TargetedTeam || !target.hasHealthCurrent || target.isHealthDead)
            {
                return;
            }

            if (hitter.hasHittingFilter && !hitter.hittingFilter.IsHit(target))
            {
                return;
            }

            AttackHelper.AffectTarget(hitter, target);
            if (hitter.isHittingDestroyOnHit && !hitter.isPiercing && !BounceHelper.TryBounce(hitter, target)
                && !ChainHelper.TryChain(hitter, target))
            {
                hitter.isDestroyed = true;
            }
        }
    }
}
