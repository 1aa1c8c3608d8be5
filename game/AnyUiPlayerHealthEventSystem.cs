/*
 * Reactive system on the ui context: entities that receive UiPlayerHealth are collected, Filter
 * keeps those still holding it, and Execute gives each with its PlayerEntity to every listener of
 * the AnyUiPlayerHealthListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPlayerHealthListener once per UI entity that gained UiPlayerHealth since the last run.
/// </summary>
public sealed class AnyUiPlayerHealthEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPlayerHealthListener> _listenerBuffer;

    public AnyUiPlayerHealthEventSystem(Contexts contexts) : base(contexts.ui) {
        // The group is live; Execute copies it into _entityBuffer, which is reused rather than
        // allocated per pass.
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPlayerHealthListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPlayerHealthListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiPlayerHealth.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Entities that lost UiPlayerHealth after collection are skipped.
        return entity.hasUiPlayerHealth;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiPlayerHealth;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy protects the next foreach from listeners editing value in their
                // callbacks.
                _listenerBuffer.AddRange(listenerEntity.anyUiPlayerHealthListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPlayerHealth(e, component.PlayerEntity);
                }
            }
        }
    }
}
