/*
 * Component holding the IAnyUiSponsorsManagementListener callbacks registered on one UI entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiSponsorsManagementListenerComponent : IComponent
{
    public List<IAnyUiSponsorsManagementListener> value;
}
