using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An explosion set off (Exploding not yet exploded, made by ExplodingHelper) goes off after its data's delay: it
    /// is marked exploded, its modifier adds what the explosion carries besides damage, and it reaches every entity
    /// within its data's range of its position (on its targeting layers when it has them), hurting those of the team
    /// it targets; then it is gone.
    /// </summary>
    public class ExplodingExplodeSystem : ReactiveSystem<GameEntity>
    {
        public ExplodingExplodeSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Exploding.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasExploding && !entity.exploding.Exploded && entity.hasExplodingData && entity.hasPosition;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var explosion in entities)
            {
                DelayHelper.CreateDelayedAction(() => Explode(explosion), explosion.explodingData.Value.ExplosionDelay);
            }
        }

        private static void Explode(GameEntity explosion)
        {
            explosion.ReplaceExploding(true);
            if (explosion.hasExplodingModifier)
            {
                explosion.explodingModifier.ModifyExplosionEntity(explosion);
            }

            var layers = explosion.hasAttackingTargetingLayer ? explosion.attackingTargetingLayer.Value : (LayerMask)Physics2D.AllLayers;
            explosion.AddAffectingArea(new AffectingAreaData(null, layers, explosion.explodingData.Value.Range));
            AttackHelper.AffectEmptyTarget(explosion);
            explosion.isDestroyed = true;
        }
    }
}
