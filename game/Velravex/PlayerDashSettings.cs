/*
 * Serializable dash tuning. PlayerFactory copies the duration, force multiplier, collision layer
 * index, stop animation offset, buffer window and error distance into the dash entity's Dash
 * component. It puts the cooldown into CooldownTime and the unlandable mask into DashCheckLayer.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class PlayerDashSettings
    {
        [SerializeField] private float duration = 0.5f;
        [SerializeField] private float movementForceMultiplier = 8f;
        [SerializeField] private float coolDown = 1f;
        [SerializeField] private float stopAnimationOffset = 0.15f;
        [SerializeField] private SingleUnityLayer collisionLayer;
        [SerializeField] private LayerMask dashUnlandableLayer;
        /// <summary>
        /// This field has no default, so the buffer window is 0 unless it is set on the asset.
        /// </summary>
        [SerializeField] private float dashBufferWindowDuration;
        [SerializeField] private float dashErrorDistance = 0.5f;

        public float Duration => duration;
        public float MovementForceMultiplier => movementForceMultiplier;
        public float CoolDown => coolDown;
        public float StopAnimationOffset => stopAnimationOffset;
        public SingleUnityLayer CollisionLayer => collisionLayer;
        public LayerMask DashUnlandableLayer => dashUnlandableLayer;
        public float DashBufferWindowDuration => dashBufferWindowDuration;
        public float DashErrorDistance => dashErrorDistance;
    }
}
