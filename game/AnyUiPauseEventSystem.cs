/*
 * Reactive system on the ui context: entities receiving UiPause are collected, Filter keeps those
 * that still hold it, and Execute passes each with its Show value to every listener in the
 * AnyUiPauseListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPauseListener once per UI entity that gained UiPause since the last run.
/// </summary>
public sealed class AnyUiPauseEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPauseListener> _listenerBuffer;

    public AnyUiPauseEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPauseListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPauseListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Only additions trigger this system; removing UiPause reports nothing.
        return context.CreateCollector(UiMatcher.UiPause.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiPause;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so all listeners see the same Show.
            var component = e.uiPause;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying value first keeps the foreach valid when a listener edits it during
                // OnAnyUiPause.
                _listenerBuffer.AddRange(listenerEntity.anyUiPauseListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPause(e, component.Show);
                }
            }
        }
    }
}
