/*
 * Per-entity callback list AnyUiControllerLostEventSystem notifies with each Show value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiControllerLostListenerComponent : IComponent
{
    public List<IAnyUiControllerLostListener> value;
}
