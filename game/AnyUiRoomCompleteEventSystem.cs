/*
 * Calls OnAnyUiRoomComplete on every listener each time a UI entity gains the UiRoomComplete flag.
 * The flag carries no data, so only the entity is passed. The collector gathers flag additions,
 * and Filter rejects entities whose flag was cleared before Execute. Execute then reaches every
 * callback of every listener entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiRoomCompleteListener once per UI entity that gained UiRoomComplete since the last run.
/// </summary>
public sealed class AnyUiRoomCompleteEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiRoomCompleteListener> _listenerBuffer;

    public AnyUiRoomCompleteEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiRoomCompleteListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiRoomCompleteListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiRoomComplete.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.isUiRoomComplete;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Snapshot of the callback list, so a listener that unregisters during its own
                // call does not disturb the iteration.
                _listenerBuffer.AddRange(listenerEntity.anyUiRoomCompleteListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiRoomComplete(e);
                }
            }
        }
    }
}
