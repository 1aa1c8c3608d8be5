/*
 * Reactive system on the ui context: GetTrigger collects entities that receive UiPlayerDead,
 * Filter rechecks them, and Execute passes each with its PlayerEntity to every listener in the
 * AnyUiPlayerDeadListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPlayerDeadListener once per UI entity that gained UiPlayerDead since the last run.
/// </summary>
public sealed class AnyUiPlayerDeadEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPlayerDeadListener> _listenerBuffer;

    public AnyUiPlayerDeadEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPlayerDeadListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPlayerDeadListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Execute is skipped on any pass where no entity gained UiPlayerDead.
        return context.CreateCollector(UiMatcher.UiPlayerDead.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiPlayerDead;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Fetched once, so PlayerEntity is the same for every listener of this entity.
            var component = e.uiPlayerDead;
            // Example: 2 collected entities and 2 listener entities with 3 listeners each make 12
            // calls, grouped per collected entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUiPlayerDeadListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPlayerDead(e, component.PlayerEntity);
                }
            }
        }
    }
}
