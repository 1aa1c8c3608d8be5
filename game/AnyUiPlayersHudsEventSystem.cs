/*
 * Broadcasts each newly added UiPlayersHuds component to every registered listener, passing the
 * changed entity and its PlayersEntities value. The constructor caches the group of listener
 * entities. GetTrigger collects additions, Filter drops entities that lost the component before
 * the run, and Execute walks changed entities, then listener entities, then each callback.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPlayersHudsListener once per UI entity that gained UiPlayersHuds since the last run.
/// </summary>
public sealed class AnyUiPlayersHudsEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPlayersHudsListener> _listenerBuffer;

    public AnyUiPlayersHudsEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPlayersHudsListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPlayersHudsListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiPlayersHuds.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiPlayersHuds;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiPlayersHuds;
            // GetEntities refills the one reused buffer instead of allocating a new array for
            // every changed entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying the callbacks first lets a listener add or remove listeners during its
                // call without breaking the loop below.
                _listenerBuffer.AddRange(listenerEntity.anyUiPlayersHudsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPlayersHuds(e, component.PlayersEntities);
                }
            }
        }
    }
}
