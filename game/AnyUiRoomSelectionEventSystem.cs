/*
 * Delivers each newly added UiRoomSelection component, with its CurrentRun value, to every
 * registered listener. The listener group is cached once in the constructor. Each pass then
 * handles only entities collected since the last run that still carry the component.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiRoomSelectionListener once per UI entity that gained UiRoomSelection since the last run.
/// </summary>
public sealed class AnyUiRoomSelectionEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiRoomSelectionListener> _listenerBuffer;

    public AnyUiRoomSelectionEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiRoomSelectionListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiRoomSelectionListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiRoomSelection.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiRoomSelection;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiRoomSelection;
            // Calls multiply. For example, one changed entity and two listener entities holding 1
            // and 2 callbacks give three OnAnyUiRoomSelection calls.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The callbacks are copied first, so changes to the listener list made inside a
                // callback do not break this loop.
                _listenerBuffer.AddRange(listenerEntity.anyUiRoomSelectionListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiRoomSelection(e, component.CurrentRun);
                }
            }
        }
    }
}
