/*
 * Serializable settings for an object moving along a shape path: starting direction, normalized
 * starting position and speed.
 */
using System;

namespace Velravex
{
    [Serializable]
    public struct ShapePathMovingObjectSettings
    {
        public TranslationDirection startingDirection;
        public Single normalizedStartingPos;
        public Single moveSpeed;
    }
}
