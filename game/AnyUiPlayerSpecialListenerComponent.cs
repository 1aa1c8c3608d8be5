/*
 * Per-entity callback list AnyUiPlayerSpecialEventSystem calls with each PlayerEntity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPlayerSpecialListenerComponent : IComponent
{
    public List<IAnyUiPlayerSpecialListener> value;
}
