/*
 * Per-entity callback list AnyUiLikesEventSystem calls for each flagged entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiLikesListenerComponent : IComponent
{
    public List<IAnyUiLikesListener> value;
}
