/*
 * Base for specials that hit all live enemies at once. UseSpecial asks the subclass for one
 * affecting entity built from the shared data. It passes that entity to AttackHelper.AffectTarget
 * for each enemy not flagged Destroyed, then spawns the explosion effect at the owner's position.
 * The enemy group is fetched once in the constructor and read on every use.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    public abstract class AbstractSpecialExplosionHandler<T> : BaseSpecialHandler where T : ExplosionData
    {
        private readonly IGroup<GameEntity> enemiesGroup;
        private readonly T data;

        protected AbstractSpecialExplosionHandler(T data)
        {
            var context = Contexts.sharedInstance.game;
            this.data = data;
            enemiesGroup = context.GetGroup(GameMatcher.AllOf(GameMatcher.Enemy).NoneOf(GameMatcher.Destroyed));
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            // Built once per use, so every enemy in the loop is hit by the same entity.
            var affectingEntity = CreateAffectingEntity(specialEntity, data);
            foreach (GameEntity enemy in enemiesGroup)
                AttackHelper.AffectTarget(affectingEntity, enemy);
            CreateEffect(specialEntity);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return enemiesGroup.count > 0;
        }

        private void CreateEffect(GameEntity specialEntity)
        {
            Vector2 position = GetOwnerEntity(specialEntity).position.Value;
            Contexts.sharedInstance.game.CreateDummyView(data.ExplosionEffectPrefab, position);
        }

        protected abstract GameEntity CreateAffectingEntity(GameEntity specialEntity, T data);
    }
}
