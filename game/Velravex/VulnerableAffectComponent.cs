/*
 * TeamTargetedComponent subtype in the game context, adding an ExtraDamageMultiplier float.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class VulnerableAffectComponent : TeamTargetedComponent
    {
        public float ExtraDamageMultiplier;
    }
}
