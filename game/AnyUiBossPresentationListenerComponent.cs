/*
 * Per-entity callback list read by AnyUiBossPresentationEventSystem on every run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiBossPresentationListenerComponent : IComponent
{
    public List<IAnyUiBossPresentationListener> value;
}
