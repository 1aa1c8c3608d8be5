/*
 * Cached path state: points, total closed length, normalized position (kept in [0,1) once moving),
 * speed and direction; ShapePathMoveSystem replaces it each frame.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ShapePathSettingsComponent : IComponent
    {
        public TranslationDirection CurrentDirection;
        public List<UnityEngine.Vector2> Points;
        public float TrackLength;
        public float NormalizedCurrentPos;
        public float MoveSpeed;
        public bool IsOpenEnded;
    }
}
