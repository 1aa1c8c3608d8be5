/*
 * Computes an entity's current movement force. It takes the base MovementForce and multiplies it
 * by the combined factor that MultipliersHelper derives from MovementForceMultiplier.
 */
namespace Velravex
{
    public class MovementHelper
    {
        public static float GetCurrentMovementForce(GameEntity entity)
        {
            if (entity.hasMovementForce)
            {
                var force = entity.movementForce.Value;
                var forceMultiplier = CalculateForceMultiplier(entity);
                return force * forceMultiplier;
            }

            // An entity without a base force gets zero, whatever its multipliers are.
            return 0;
        }
        
        private static float CalculateForceMultiplier(GameEntity entity)
        {
            return MultipliersHelper.CalculateMultiplier(entity, GameMatcher.MovementForceMultiplier, multiplier => multiplier.movementForceMultiplier);
        }
    }
}
