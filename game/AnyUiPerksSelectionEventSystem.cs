/*
 * Reactive system on the ui context: GetTrigger gathers entities that receive UiPerksSelection,
 * Filter drops those without it at run time, and Execute hands each with its InteractingPlayerId
 * to every listener of the AnyUiPerksSelectionListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPerksSelectionListener once per UI entity that gained UiPerksSelection since the last run.
/// </summary>
public sealed class AnyUiPerksSelectionEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPerksSelectionListener> _listenerBuffer;

    public AnyUiPerksSelectionEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPerksSelectionListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPerksSelectionListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiPerksSelection.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiPerksSelection;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiPerksSelection;
            // _entityBuffer is refilled from the group for each collected entity, so a listener
            // entity added by a callback is reached for the next collected entity in the same
            // pass.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so value can change during callbacks.
                _listenerBuffer.AddRange(listenerEntity.anyUiPerksSelectionListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPerksSelection(e, component.InteractingPlayerId);
                }
            }
        }
    }
}
