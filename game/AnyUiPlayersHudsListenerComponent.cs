/*
 * Component holding the IAnyUiPlayersHudsListener callbacks registered on one UI entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPlayersHudsListenerComponent : IComponent
{
    public List<IAnyUiPlayersHudsListener> value;
}
