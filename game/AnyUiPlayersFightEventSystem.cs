/*
 * Reactive system on the ui context: entities that receive UiPlayersFight are collected, Filter
 * keeps those still holding it, and Execute passes each with its FightData to every listener held
 * by entities of the AnyUiPlayersFightListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPlayersFightListener once per UI entity that gained UiPlayersFight since the last run.
/// </summary>
public sealed class AnyUiPlayersFightEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPlayersFightListener> _listenerBuffer;

    public AnyUiPlayersFightEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPlayersFightListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPlayersFightListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiPlayersFight.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiPlayersFight;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so all listeners see the same FightData.
            var component = e.uiPlayersFight;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied first, so one may remove itself during OnAnyUiPlayersFight
                // without breaking the loop below.
                _listenerBuffer.AddRange(listenerEntity.anyUiPlayersFightListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPlayersFight(e, component.FightData);
                }
            }
        }
    }
}
