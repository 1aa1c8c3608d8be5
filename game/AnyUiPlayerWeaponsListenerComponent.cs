/*
 * Per-entity callback list AnyUiPlayerWeaponsEventSystem calls with each PlayerEntity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPlayerWeaponsListenerComponent : IComponent
{
    public List<IAnyUiPlayerWeaponsListener> value;
}
