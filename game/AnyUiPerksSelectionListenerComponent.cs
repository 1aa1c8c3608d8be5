/*
 * Per-entity callback list AnyUiPerksSelectionEventSystem calls with each player id.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPerksSelectionListenerComponent : IComponent
{
    public List<IAnyUiPerksSelectionListener> value;
}
