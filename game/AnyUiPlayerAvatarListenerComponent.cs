/*
 * Per-entity callback list AnyUiPlayerAvatarEventSystem calls with each PlayerEntity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPlayerAvatarListenerComponent : IComponent
{
    public List<IAnyUiPlayerAvatarListener> value;
}
