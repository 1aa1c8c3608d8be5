using System.Collections.Generic;
using System.Reflection;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A new projectile with bullet multiplications is shot again beside itself: for each multiplication its
    /// additional bullets fly turned by its angle, alternately to each side and further out (one angle, then two).
    /// Each bullet is a copy of the attack as its buffs left it (damage, effects, size), so buffs are not applied
    /// to it again (AttackIgnoreBuffs).
    /// </summary>
    public class AttackBulletMultiplySystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public AttackBulletMultiplySystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.BulletMultiply.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBulletMultiply && entity.hasAttack && entity.hasTranslationToPoint && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var attack in entities)
            {
                foreach (var multiplication in attack.bulletMultiply.Value)
                {
                    for (var i = 1; i <= multiplication.AdditionalBullets; i++)
                    {
                        var side = i % 2 == 1 ? 1 : -1;
                        CreateBullet(attack, side * ((i + 1) / 2) * multiplication.AngleBetweenBullets);
                    }
                }
            }
        }

        private void CreateBullet(GameEntity attack, float angle)
        {
            var bullet = gameContext.CreateEntity();
            bullet.isAttackIgnoreBuffs = true;
            for (var index = 0; index < GameComponentsLookup.TotalComponents; index++)
            {
                if (index == GameComponentsLookup.Id || index == GameComponentsLookup.BulletMultiply || !attack.HasComponent(index))
                {
                    continue;
                }

                bullet.AddComponent(index, Copy(bullet, index, attack.GetComponent(index)));
            }

            var toPoint = attack.translationToPoint;
            var direction = (Vector2)(Quaternion.Euler(0f, 0f, angle) * (toPoint.EndPoint - attack.position.Value));
            bullet.ReplaceTranslationToPoint(attack.position.Value + direction, toPoint.Velocity, toPoint.MaxDistance);
            if (attack.hasChain)
            {
                bullet.ReplaceChain(attack.chain.ChainData, attack.chain.LeftChains, attack.chain.ChainBlockingLayer, new List<int>());
            }
        }

        private static IComponent Copy(GameEntity bullet, int index, IComponent component)
        {
            var copy = bullet.CreateComponent(index, component.GetType());
            foreach (var field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                field.SetValue(copy, field.GetValue(component));
            }

            return copy;
        }
    }
}
