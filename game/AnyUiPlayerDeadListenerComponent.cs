/*
 * Per-entity callback list AnyUiPlayerDeadEventSystem calls with each PlayerEntity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPlayerDeadListenerComponent : IComponent
{
    public List<IAnyUiPlayerDeadListener> value;
}
