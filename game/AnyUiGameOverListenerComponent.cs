/*
 * Per-entity callback list AnyUiGameOverEventSystem calls with each Value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiGameOverListenerComponent : IComponent
{
    public List<IAnyUiGameOverListener> value;
}
