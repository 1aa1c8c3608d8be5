/*
 * Per-entity callback list read by AnyUiBossHudEventSystem for each collected entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiBossHudListenerComponent : IComponent
{
    public List<IAnyUiBossHudListener> value;
}
