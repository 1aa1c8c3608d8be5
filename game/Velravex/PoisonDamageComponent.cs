/*
 * Team-targeted game component holding an integer poison damage Value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PoisonDamageComponent : TeamTargetedComponent
    {
        public int Value;
    }
}
