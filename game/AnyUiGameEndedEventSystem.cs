/*
 * Reactive system on the ui context: the collector gathers entities given UiGameEnded, Filter
 * keeps those that still carry it, and Execute reports each with its Value to every
 * AnyUiGameEndedListener entry.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiGameEndedListener once per UI entity that gained UiGameEnded since the last run.
/// </summary>
public sealed class AnyUiGameEndedEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiGameEndedListener> _listenerBuffer;

    public AnyUiGameEndedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiGameEndedListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiGameEndedListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiGameEnded.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Filters out entities stripped of UiGameEnded before the run.
        return entity.hasUiGameEnded;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiGameEnded;
            // The buffer copy lets listener entities join or leave the group during callbacks
            // without affecting this inner loop.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Same idea one level down: value is copied before it is enumerated.
                _listenerBuffer.AddRange(listenerEntity.anyUiGameEndedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiGameEnded(e, component.Value);
                }
            }
        }
    }
}
