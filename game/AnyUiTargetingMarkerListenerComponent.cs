/*
 * Component holding a list of IAnyUiTargetingMarkerListener callbacks for one entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiTargetingMarkerListenerComponent : IComponent
{
    public List<IAnyUiTargetingMarkerListener> value;
}
