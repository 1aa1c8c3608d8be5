/*
 * Game-context component holding a predicate over GameEntity named IsHitValid.
 */
using System;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HittingDieOnHitComponent : IComponent
    {
        public Func<GameEntity, bool> IsHitValid;
    }
}
