/*
 * Delays the removal of entities that carry a destroy delay. When such an entity is flagged
 * destroyed, the system starts a countdown and stops its translation. It then keeps the destroyed
 * flag cleared until the countdown reaches zero.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class DestroyDelaySystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> destroyDelayGroup;

        public DestroyDelaySystem(Contexts contexts)
        {
            destroyDelayGroup = contexts.game.GetGroup(GameMatcher.DestroyDelay);
        }

        public void Execute()
        {
            foreach(var entity in destroyDelayGroup)
            {
                if (entity.isDestroyed && !entity.destroyDelay.DestroyingStarted)
                {
                    // начинаем отсчет на уничтожение
                    entity.destroyDelay.DestroyingStarted = true;
                    // блокируем логику/перемещение по реальным координатам
                    
                    if (entity.hasTranslation)
                    {
                        entity.RemoveTranslation();
                    }
                }
                
                if (entity.destroyDelay.DestroyingStarted)
                {
                    // запускаем отсчет, когда флаг уничтожения включен
                    entity.destroyDelay.DurationToDestroy -= Time.deltaTime;
                    
                    // если время на анимацию затухания вышло, разрешаем удалить сущность
                    entity.isDestroyed = entity.destroyDelay.DurationToDestroy <= 0;
                }
            }
        }

    }
}
