/*
 * One ray's index in its group, its settings, and its current start and end, refreshed each frame
 * by ConstantRayAffectSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ConstantRayComponent : IComponent
    {
        public int Index;
        public ConstantRayData Data;
        public UnityEngine.Vector2 Start;
        public UnityEngine.Vector2 End;
    }
}
