/*
 * Unique game-context Transform; ViewDestroySystem parents destroy effects under it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class ViewsRootComponent : IComponent
    {
        public UnityEngine.Transform Value;
    }
}
