/*
 * Common view of a room layout as a size, a center and an activation radius.
 */
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public abstract class BaseRoomLayout : SerializedScriptableObject
    {
        public abstract Vector2 Size { get; }
        public abstract Vector2 Center { get; }
        public abstract float ActivationRadius { get; }
    }
}
