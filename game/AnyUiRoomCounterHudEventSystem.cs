/*
 * Forwards each newly added UiRoomCounterHud component, with its RoomEntity and Show values, to
 * every registered listener. Work happens once per reactive pass. The collector gathers additions,
 * Filter keeps entities that still have the component, and Execute calls each callback of each
 * listener entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiRoomCounterHudListener once per UI entity that gained UiRoomCounterHud since the last run.
/// </summary>
public sealed class AnyUiRoomCounterHudEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiRoomCounterHudListener> _listenerBuffer;

    public AnyUiRoomCounterHudEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiRoomCounterHudListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiRoomCounterHudListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiRoomCounterHud.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiRoomCounterHud;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // The component is read once per changed entity, so every listener in this pass
            // receives the same RoomEntity and Show pair.
            var component = e.uiRoomCounterHud;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUiRoomCounterHudListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiRoomCounterHud(e, component.RoomEntity, component.Show);
                }
            }
        }
    }
}
