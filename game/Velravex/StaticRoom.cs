/*
 * Scene room defined by hand: size, center and activation range are set in the inspector.
 */
using UnityEngine;

namespace Velravex
{
    public class StaticRoom : MonoBehaviour
    {
        [SerializeField]
        private float activationRange = 1f;
        
        [SerializeField]
        private Vector2 size;
        
        [SerializeField]
        private Vector2 center;

        public Vector2 RoomSize => size;

        public Vector2 RoomCenter => center;

        public float ActivationRange => activationRange;
        
        /// <summary>
        /// Draws the bounds in the editor while selected. The center is used directly as a world
        /// position, not relative to this transform.
        /// </summary>
        private void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.magenta;
            Gizmos.DrawWireCube(RoomCenter, RoomSize);
        }
    }
}
