/*
 * Reactive system on the ui context: entities that receive UiGameOver are collected, rechecked by
 * Filter, and each is passed with its Value to every listener kept in the AnyUiGameOverListener
 * group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiGameOverListener once per UI entity that gained UiGameOver since the last run.
/// </summary>
public sealed class AnyUiGameOverEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiGameOverListener> _listenerBuffer;

    public AnyUiGameOverEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiGameOverListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiGameOverListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // The system does not execute on a pass where this collector gathered nothing.
        return context.CreateCollector(UiMatcher.UiGameOver.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiGameOver;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiGameOver;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUiGameOverListener.value);
                foreach (var listener in _listenerBuffer) {
                    // Example: one collected entity and two listener entities with one listener
                    // each give two calls, both with the same Value.
                    listener.OnAnyUiGameOver(e, component.Value);
                }
            }
        }
    }
}
