/*
 * Component holding the IAnyUiRoomCompleteListener callbacks registered on one UI entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiRoomCompleteListenerComponent : IComponent
{
    public List<IAnyUiRoomCompleteListener> value;
}
