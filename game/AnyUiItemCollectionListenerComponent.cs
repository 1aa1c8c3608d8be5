/*
 * Per-entity callback list AnyUiItemCollectionEventSystem calls with player id and tab.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiItemCollectionListenerComponent : IComponent
{
    public List<IAnyUiItemCollectionListener> value;
}
