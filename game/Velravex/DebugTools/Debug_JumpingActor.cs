/*
 * Builds an actor entity for this GameObject, plus a separate jumping special-move entity owned by
 * that actor. An inspector button then triggers a jump toward a serialized destination.
 */
using System.Collections.Generic;
using Entitas.Unity;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex.DebugTools
{
    public class Debug_JumpingActor : SerializedMonoBehaviour
    {
        [OdinSerialize]
        private JumpingData jumpingData;

        [SerializeField]
        private Vector2 destination;
        
        private GameEntity jumpingActor;
        private GameEntity jumping;
        
        private void Start()
        {
            jumpingActor = Contexts.sharedInstance.game.CreateEntity();
            jumpingActor.AddView(gameObject);
            jumpingActor.AddTransform(transform);
            jumpingActor.AddPosition(transform.position);
            gameObject.Link(jumpingActor);
            
            jumping = Contexts.sharedInstance.game.CreateEntity();
            jumping.AddSpecialMove(jumpingData);
            // The move records its owner by id and is destroyed along with the owner. The actor
            // lists the move's id in SpecialMoveActor, so each entity can reach the other.
            jumping.AddOwner(jumpingActor.id.value);
            jumping.isDestroyOnOwnerDestroyed = true;
            jumping.AddSpecialMoveJumping(jumpingData);
            jumpingActor.AddSpecialMoveActor(new HashSet<int> { jumping.id.value });
        }

        [Button]
        private void PerformJump()
        {
            // The entities exist only after Start in play mode, so the button does nothing in edit
            // mode.
            if (Application.isPlaying)
            {
                // The destination is written before the perform flag is set, so it is already on
                // the entity when the flag appears.
                jumping.ReplaceSpecialMoveDestinationPosition(destination);
                jumping.isSpecialMovePerform = true;
            }
        }

        private void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.red;
            // Drawn in world coordinates, and also in edit mode, so the destination can be placed
            // before playing.
            Gizmos.DrawWireSphere(destination, .3f);
        }
    }
}
