/*
 * Game-context component holding a list of actions, each taking a GameEntity.
 */
using System.Collections.Generic;
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class ViewCreatedCallbackComponent : IComponent
    {
        public List<System.Action<GameEntity>> Value;
    }
}
