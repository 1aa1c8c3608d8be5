/*
 * Per-entity callback list AnyUiGameCompletedEventSystem calls with each Value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiGameCompletedListenerComponent : IComponent
{
    public List<IAnyUiGameCompletedListener> value;
}
