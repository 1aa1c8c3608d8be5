/*
 * Component holding the IAnyUiRoomCounterHudListener callbacks registered on one UI entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiRoomCounterHudListenerComponent : IComponent
{
    public List<IAnyUiRoomCounterHudListener> value;
}
