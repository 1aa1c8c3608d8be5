/*
 * Per-entity callback list AnyUiPlayerHealthEventSystem calls with each PlayerEntity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPlayerHealthListenerComponent : IComponent
{
    public List<IAnyUiPlayerHealthListener> value;
}
