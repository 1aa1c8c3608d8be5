/*
 * Reactive system on the ui context: entities that receive UiGameCompleted are collected, Filter
 * drops any that no longer have it, and Execute sends each with its Value to every listener in the
 * AnyUiGameCompletedListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiGameCompletedListener once per UI entity that gained UiGameCompleted since the last run.
/// </summary>
public sealed class AnyUiGameCompletedEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiGameCompletedListener> _listenerBuffer;

    public AnyUiGameCompletedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiGameCompletedListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiGameCompletedListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Only additions are collected; nothing is reported when UiGameCompleted is removed.
        return context.CreateCollector(UiMatcher.UiGameCompleted.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiGameCompleted;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Read once so all listeners of this entity see the same Value.
            var component = e.uiGameCompleted;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Snapshot of this entity's listeners, so callbacks that edit value do not disturb
                // the loop.
                _listenerBuffer.AddRange(listenerEntity.anyUiGameCompletedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiGameCompleted(e, component.Value);
                }
            }
        }
    }
}
