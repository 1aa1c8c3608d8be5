/*
 * Reactive system on the ui context: GetTrigger collects entities that receive UiControllerLost,
 * Filter discards those that lost it again before the run, and Execute passes each entity with its
 * Show value to every listener of the AnyUiControllerLostListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiControllerLostListener once per UI entity that gained UiControllerLost since the last run.
/// </summary>
public sealed class AnyUiControllerLostEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiControllerLostListener> _listenerBuffer;

    public AnyUiControllerLostEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiControllerLostListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiControllerLostListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiControllerLost.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Without this check, reading uiControllerLost below would reach for a component the
        // entity no longer has.
        return entity.hasUiControllerLost;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiControllerLost;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUiControllerLostListener.value);
                foreach (var listener in _listenerBuffer) {
                    // Listeners on one entity are called in the order they appear in value.
                    listener.OnAnyUiControllerLost(e, component.Show);
                }
            }
        }
    }
}
