/*
 * Entitas game component with a special's total uses, Max and Left.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialUsageCountComponent : IComponent
    {
        public int Max;
        public int Left;
    }
}
