/*
 * Per-entity callback list AnyUiItemUnlockedEventSystem calls with each UnlockedItem.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiItemUnlockedListenerComponent : IComponent
{
    public List<IAnyUiItemUnlockedListener> value;
}
