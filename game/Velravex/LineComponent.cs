/*
 * Segment data: start and end points, plus a height passed to the line view.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class LineComponent : IComponent
    {
        public Vector2 Start;
        public Vector2 End;
        public float Height;
    }
}
