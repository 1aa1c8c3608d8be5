using System;
using Entitas;

namespace Velravex
{
    public static class MultipliersHelper
    {
        /// <summary>
        /// Product of all multipliers of one kind applied to the entity (the multiplier entities
        /// whose OwnerId is the entity's id); 1 when there are none. For example 1.2 and 1.5 give
        /// 1.8.
        /// </summary>
        public static float CalculateMultiplier(GameEntity entity, IMatcher<GameEntity> multiplierMatcher,
            Func<GameEntity, MultiplierComponent> getMultiplier)
        {
            var result = 1f;
            if (!entity.hasId)
            {
                return result;
            }

            foreach (var multiplierEntity in Contexts.sharedInstance.game.GetGroup(multiplierMatcher).GetEntities())
            {
                var multiplier = getMultiplier(multiplierEntity);
                if (multiplier.OwnerId == entity.id.value)
                {
                    result *= multiplier.Value;
                }
            }

            return result;
        }
    }
}
