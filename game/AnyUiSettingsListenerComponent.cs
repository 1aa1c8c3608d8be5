/*
 * Component holding the IAnyUiSettingsListener callbacks registered on one UI entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiSettingsListenerComponent : IComponent
{
    public List<IAnyUiSettingsListener> value;
}
