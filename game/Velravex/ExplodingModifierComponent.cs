/*
 * Callback that ExplodingExplodeSystem runs on the explosion entity just before the explosion
 * reaches its targets.
 */
using System;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ExplodingModifierComponent : IComponent
    {
        public Action<GameEntity> ModifyExplosionEntity;
    }
}
