/*
 * Draws editor gizmos for an actor's rushing special move. The helper finds the move entity, and
 * the range, destination and landing position are all read from that entity.
 */
using UnityEngine;

namespace Velravex.DebugTools
{
    public class Debug_RushingGizmos : Debug_ViewGizmos<Debug_RushingGizmosSettings>
    {
        /// <summary>
        /// Returns null when no entity is linked or the linked entity has no SpecialMoveActor.
        /// Otherwise it returns whatever the helper finds for the actor.
        /// </summary>
        private GameEntity RushingEntity
        {
            get
            {
                if (!(LinkedEntity is null))
                {
                    if (LinkedEntity.hasSpecialMoveActor)
                    {
                        return SpecialMoveHelper.GetRushingForSpecialMoveActor(LinkedEntity);
                    }
                    return null;
                }
                return null;
            }
        }
        
        protected override void DrawGizmos()
        {
            var rushingEntity = RushingEntity;
            
            if (rushingEntity is null)
            {
                return;
            }

            // Reads the rushing component directly, so the helper's entity must have one.
            var rushingData = rushingEntity.specialMoveRushing.Value;
            
            if (settings.ShowRange)
            {
                Gizmos.color = Color.cyan;
                Vector3 position = transform.position;
                // The two spheres mark the minimum and maximum range around the object's current
                // position.
                Gizmos.DrawWireSphere(position, rushingData.Range.Min);
                Gizmos.DrawWireSphere(position, rushingData.Range.Max);
            }

            if (settings.ShowDestinationPosition)
            {
                // Unlike the jumping gizmos, these positions come from the move entity rather than
                // from the actor.
                if (rushingEntity.hasSpecialMoveDestinationPosition)
                {
                    Vector2 destinationPosition = rushingEntity.specialMoveDestinationPosition.Value;
                    Gizmos.color = Color.blue;
                    Gizmos.DrawWireSphere(destinationPosition, .3f);
                }
            }

            if (settings.ShowLandingPosition)
            {
                if (rushingEntity.hasSpecialMoveFinalPosition)
                {
                    Vector2 landingPosition = rushingEntity.specialMoveFinalPosition.Value;
                    Gizmos.color = Color.yellow;
                    Gizmos.DrawWireSphere(landingPosition, .4f);
                }
            }
        }
    }
}
