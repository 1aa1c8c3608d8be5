/*
 * Per-entity callback list AnyUiPauseEventSystem calls with each Show value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPauseListenerComponent : IComponent
{
    public List<IAnyUiPauseListener> value;
}
