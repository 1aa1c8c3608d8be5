/*
 * Per-entity callback list AnyUiLevelsSelectionEventSystem calls for each flagged entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiLevelsSelectionListenerComponent : IComponent
{
    public List<IAnyUiLevelsSelectionListener> value;
}
