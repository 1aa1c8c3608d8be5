/*
 * Reactive system on the ui context: GetTrigger's collector records entities given the
 * UiBoostRefresh flag, Filter keeps those still flagged at run time, and Execute hands each to
 * every listener of the AnyUiBoostRefreshListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiBoostRefreshListener once per UI entity that gained UiBoostRefresh since the last run.
/// </summary>
public sealed class AnyUiBoostRefreshEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiBoostRefreshListener> _listenerBuffer;

    public AnyUiBoostRefreshEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiBoostRefreshListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiBoostRefreshListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiBoostRefresh.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Drops entities whose flag was cleared after collection but before this run.
        return entity.isUiBoostRefresh;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying first means a listener may add or remove entries of value during its
                // callback without invalidating the loop below.
                _listenerBuffer.AddRange(listenerEntity.anyUiBoostRefreshListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiBoostRefresh(e);
                }
            }
        }
    }
}
