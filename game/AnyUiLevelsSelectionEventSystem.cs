/*
 * Reactive system on the ui context: GetTrigger collects entities given the UiLevelsSelection
 * flag, Filter keeps those still flagged, and Execute passes each entity alone, with no payload,
 * to every listener in the AnyUiLevelsSelectionListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiLevelsSelectionListener once per UI entity that gained UiLevelsSelection since the last run.
/// </summary>
public sealed class AnyUiLevelsSelectionEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiLevelsSelectionListener> _listenerBuffer;

    public AnyUiLevelsSelectionEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiLevelsSelectionListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiLevelsSelectionListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiLevelsSelection.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // A flag component, so the check is isUiLevelsSelection rather than a has property.
        return entity.isUiLevelsSelection;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Example: 3 flagged entities and 1 listener entity holding 2 listeners give 6
            // callbacks.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so callbacks may edit value while the loop below runs.
                _listenerBuffer.AddRange(listenerEntity.anyUiLevelsSelectionListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiLevelsSelection(e);
                }
            }
        }
    }
}
