/*
 * Predicate a hitter applies to each target; false makes the hit system skip that target.
 */
using System;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HittingFilter : IComponent
    {
        public Func<GameEntity, bool> IsHit;
    }
}
