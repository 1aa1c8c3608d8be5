/*
 * Root of a view: read or set local position and scale, and turn to face a direction.
 */
using UnityEngine;

namespace Velravex {
    public interface IViewRoot {
        /// <summary>
        /// Position is a Vector2 but scale is a Vector3.
        /// </summary>
        Vector2 LocalPosition { get; set; }
        Vector3 LocalScale { get; set; }
        void LookAtDirection (Vector3 direction);
    }
}
