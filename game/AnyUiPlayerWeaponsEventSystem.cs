/*
 * Reactive system on the ui context: entities that receive UiPlayerWeapons are collected, Filter
 * rechecks them, and Execute hands each with its PlayerEntity to every listener of the
 * AnyUiPlayerWeaponsListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiPlayerWeaponsListener once per UI entity that gained UiPlayerWeapons since the last run.
/// </summary>
public sealed class AnyUiPlayerWeaponsEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiPlayerWeaponsListener> _listenerBuffer;

    public AnyUiPlayerWeaponsEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiPlayerWeaponsListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiPlayerWeaponsListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiPlayerWeapons.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Keeps only entities that still have UiPlayerWeapons when the system runs.
        return entity.hasUiPlayerWeapons;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiPlayerWeapons;
            // Callbacks for one collected entity finish across all listener entities before the
            // next collected entity starts.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copy of value, so the loop below survives listeners editing the list.
                _listenerBuffer.AddRange(listenerEntity.anyUiPlayerWeaponsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiPlayerWeapons(e, component.PlayerEntity);
                }
            }
        }
    }
}
