/*
 * Component holding the IAnyUiRoomSelectionListener callbacks registered on one UI entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiRoomSelectionListenerComponent : IComponent
{
    public List<IAnyUiRoomSelectionListener> value;
}
