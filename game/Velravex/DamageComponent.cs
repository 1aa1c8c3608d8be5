/*
 * Team-targeted game component carrying an integer damage amount.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DamageComponent : TeamTargetedComponent
    {
        public int Value;
    }
}
