/*
 * Reactive system on the ui context: entities given the UiLikes flag are collected, rechecked by
 * Filter, and each is handed to every listener of the AnyUiLikesListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiLikesListener once per UI entity that gained UiLikes since the last run.
/// </summary>
public sealed class AnyUiLikesEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiLikesListener> _listenerBuffer;

    public AnyUiLikesEventSystem(Contexts contexts) : base(contexts.ui) {
        // The group is live; Execute copies it into _entityBuffer before each entity's fan-out.
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiLikesListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiLikesListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiLikes.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Entities whose flag was turned off after collection are left out.
        return entity.isUiLikes;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Callbacks run against this copy, so a listener changing value mid-loop does not
                // invalidate the enumeration.
                _listenerBuffer.AddRange(listenerEntity.anyUiLikesListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiLikes(e);
                }
            }
        }
    }
}
