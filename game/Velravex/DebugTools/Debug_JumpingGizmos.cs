/*
 * Draws editor gizmos for an actor's jumping special move. It shows the min and max range around
 * the object, plus the destination and landing positions when those are present.
 */
using UnityEngine;

namespace Velravex.DebugTools
{
    public class Debug_JumpingGizmos : Debug_ViewGizmos<Debug_JumpingGizmosSettings>
    {
        /// <summary>
        /// Returns null when no entity is linked, when the entity has no SpecialMoveActor, or when
        /// none of its listed moves has a jumping component. Otherwise it returns the jumping data
        /// of the first such move in set order.
        /// </summary>
        private JumpingData JumpingData
        {
            get
            {
                if (!(LinkedEntity is null))
                {
                    if (LinkedEntity.hasSpecialMoveActor)
                    {
                        var specialMovesIds = LinkedEntity.specialMoveActor.SpecialMoveEntities;
                        foreach (var specialMoveId in specialMovesIds)
                        {
                            // Entities are resolved by id from the game context on every gizmo
                            // draw.
                            var specialMove = Contexts.sharedInstance.game.GetEntityWithId(specialMoveId);
                            if (specialMove.hasSpecialMoveJumping)
                            {
                                return specialMove.specialMoveJumping.Value;
                            }
                        }
                        return null;
                    }
                    return null;
                }
                return null;
            }
        }
        
        protected override void DrawGizmos()
        {
            var jumpingData = JumpingData;
            
            if (jumpingData is null)
            {
                return;
            }
            
            if (settings.ShowRange)
            {
                Gizmos.color = Color.cyan;
                Vector3 position = transform.position;
                // The band between the two wire spheres spans the allowed range, for example from
                // 2 out to 6 units when Min is 2 and Max is 6.
                Gizmos.DrawWireSphere(position, jumpingData.Range.Min);
                Gizmos.DrawWireSphere(position, jumpingData.Range.Max);
            }

            if (settings.ShowDestinationPosition)
            {
                // Destination and landing positions are read from the linked actor entity itself,
                // not from the move entity.
                if (LinkedEntity.hasSpecialMoveDestinationPosition)
                {
                    Vector2 destinationPosition = LinkedEntity.specialMoveDestinationPosition.Value;
                    Gizmos.color = Color.blue;
                    Gizmos.DrawWireSphere(destinationPosition, .3f);
                }
            }

            if (settings.ShowLandingPosition)
            {
                if (LinkedEntity.hasSpecialMoveFinalPosition)
                {
                    Vector2 landingPosition = LinkedEntity.specialMoveFinalPosition.Value;
                    Gizmos.color = Color.yellow;
                    // The radius of 0.4 is larger than the destination's 0.3, so both rings stay
                    // visible when the two points coincide.
                    Gizmos.DrawWireSphere(landingPosition, .4f);
                }
            }
        }
    }
}
