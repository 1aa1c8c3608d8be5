/*
 * Per-entity callback list AnyUiGameEndedEventSystem calls with each Value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiGameEndedListenerComponent : IComponent
{
    public List<IAnyUiGameEndedListener> value;
}
