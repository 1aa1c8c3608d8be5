/*
 * Reactive system on the ui context: entities that receive UiItemUnlocked are collected between
 * runs, Filter discards those without it now, and Execute gives each with its UnlockedItem to
 * every listener of the AnyUiItemUnlockedListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiItemUnlockedListener once per UI entity that gained UiItemUnlocked since the last run.
/// </summary>
public sealed class AnyUiItemUnlockedEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiItemUnlockedListener> _listenerBuffer;

    public AnyUiItemUnlockedEventSystem(Contexts contexts) : base(contexts.ui) {
        // The listener group is tracked by the context, so its contents are current each time
        // Execute copies it.
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiItemUnlockedListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiItemUnlockedListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiItemUnlocked.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiItemUnlocked;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiItemUnlocked;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copy of value keeps the next loop valid if a callback edits the list.
                _listenerBuffer.AddRange(listenerEntity.anyUiItemUnlockedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiItemUnlocked(e, component.UnlockedItem);
                }
            }
        }
    }
}
