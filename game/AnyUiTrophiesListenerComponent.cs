/*
 * Component holding a list of IAnyUiTrophiesListener callbacks for one entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiTrophiesListenerComponent : IComponent
{
    public List<IAnyUiTrophiesListener> value;
}
