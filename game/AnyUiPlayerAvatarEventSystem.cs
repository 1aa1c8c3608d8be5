/*
 * Reactive system on the ui context: entities that receive UiPlayerAvatar are collected, Filter
 * keeps those still holding it, and Execute gives each with its PlayerEntity to every listener of
 * the AnyUiPlayerAvatarListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPlayerAvatarListener once per UI entity that gained UiPlayerAvatar since the last run.
/// </summary>
public sealed class AnyUiPlayerAvatarEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPlayerAvatarListener> _listenerBuffer;

    public AnyUiPlayerAvatarEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPlayerAvatarListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPlayerAvatarListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiPlayerAvatar.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Without this check the component read below would target an entity that has lost
        // UiPlayerAvatar.
        return entity.hasUiPlayerAvatar;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiPlayerAvatar;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A fresh copy of value per listener entity, so callbacks may add or remove
                // listeners without breaking this loop.
                _listenerBuffer.AddRange(listenerEntity.anyUiPlayerAvatarListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPlayerAvatar(e, component.PlayerEntity);
                }
            }
        }
    }
}
