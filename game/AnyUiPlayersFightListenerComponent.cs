/*
 * Component holding a list of IAnyUiPlayersFightListener callbacks for one entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiPlayersFightListenerComponent : IComponent
{
    public List<IAnyUiPlayersFightListener> value;
}
