/*
 * Game-context component with a damage multiplier, target entity id and activation flag.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class VulnerableComponent : IComponent
    {
        public float ExtraDamageMultiplier;
        public int TargetEntityId;
        public bool IsActivated;
    }
}
