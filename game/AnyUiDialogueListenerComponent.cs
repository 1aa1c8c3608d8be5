/*
 * Per-entity callback list AnyUiDialogueEventSystem calls with each Dialogue value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiDialogueListenerComponent : IComponent
{
    public List<IAnyUiDialogueListener> value;
}
