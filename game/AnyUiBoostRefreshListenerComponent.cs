/*
 * Per-entity callback list that AnyUiBoostRefreshEventSystem copies and calls on each run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiBoostRefreshListenerComponent : IComponent
{
    public List<IAnyUiBoostRefreshListener> value;
}
