/*
 * Holds the Unity Transform of an entity in the game context.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class TransformComponent : IComponent
    {
        public UnityEngine.Transform Value;
    }
}
