/*
 * Reactive system on the ui context: GetTrigger collects entities that receive UiPlayerSpecial,
 * Filter keeps those still holding it, and Execute passes each with its PlayerEntity to every
 * listener of the AnyUiPlayerSpecialListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPlayerSpecialListener once per UI entity that gained UiPlayerSpecial since the last run.
/// </summary>
public sealed class AnyUiPlayerSpecialEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPlayerSpecialListener> _listenerBuffer;

    public AnyUiPlayerSpecialEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPlayerSpecialListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPlayerSpecialListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Only additions are collected; removing UiPlayerSpecial triggers no callback.
        return context.CreateCollector(UiMatcher.UiPlayerSpecial.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiPlayerSpecial;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity so every listener gets the same PlayerEntity.
            var component = e.uiPlayerSpecial;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied before use so a listener may unsubscribe inside OnAnyUiPlayerSpecial
                // without breaking enumeration.
                _listenerBuffer.AddRange(listenerEntity.anyUiPlayerSpecialListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPlayerSpecial(e, component.PlayerEntity);
                }
            }
        }
    }
}
