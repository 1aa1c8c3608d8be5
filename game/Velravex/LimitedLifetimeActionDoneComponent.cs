/*
 * Game-context component that holds a list of parameterless actions as Value.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LimitedLifetimeActionDoneComponent : IComponent
    {
        public List<System.Action> Value;
    }
}
