using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Root of an actor's collision setup: one CollisionHolder per collision layer, the layers the
    /// actor's moves are checked against and its Rigidbody2D.
    /// </summary>
    public class CollisionsRoot : MonoBehaviour
    {
        [SerializeField] private List<CollisionHolder> holders = new List<CollisionHolder>();
        [SerializeField] private LayerMask collisionLayerMask;
        [SerializeField] private Rigidbody2D body;

        /// <summary>
        /// Layers that stop this actor's moves (see ViewCheckCollisionSystem).
        /// </summary>
        public LayerMask CollisionLayerMask => collisionLayerMask;

        /// <summary>
        /// The holder of the layer, or null when the actor has none for it.
        /// </summary>
        public CollisionHolder GetCollisionHolder(CollisionLayer layer)
        {
            foreach (var holder in holders)
            {
                if (holder != null && holder.Layer == layer)
                {
                    return holder;
                }
            }

            return null;
        }

        /// <summary>
        /// Turns all colliders of a layer on or off by activating its holder.
        /// </summary>
        public void SetCollisionLayerActive(CollisionLayer layer, bool active)
        {
            var holder = GetCollisionHolder(layer);
            if (holder != null)
            {
                holder.gameObject.SetActive(active);
            }
        }

        /// <summary>
        /// A kinematic body is moved only by code: forces stop acting on it and its velocity is
        /// cleared.
        /// </summary>
        public void SetRigidbodyKinematic(bool kinematic)
        {
            if (body == null)
            {
                return;
            }

            body.isKinematic = kinematic;
            if (kinematic)
            {
                body.velocity = Vector2.zero;
            }
        }

        /// <summary>
        /// A body that is not simulated takes no part in physics or collision checks.
        /// </summary>
        public void SetRigidbodySimulated(bool simulated)
        {
            if (body != null)
            {
                body.simulated = simulated;
            }
        }
    }
}
