/*
 * Reactive system on the ui context: GetTrigger collects entities that receive UiBossHud, Filter
 * keeps those that still have it, and Execute gives each entity plus its EnemyEntity to every
 * listener in the AnyUiBossHudListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiBossHudListener once per UI entity that gained UiBossHud since the last run.
/// </summary>
public sealed class AnyUiBossHudEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiBossHudListener> _listenerBuffer;

    public AnyUiBossHudEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiBossHudListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiBossHudListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiBossHud.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiBossHud;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so every listener of this entity receives the same
            // EnemyEntity.
            var component = e.uiBossHud;
            // Example: 2 collected entities and 3 listener entities with 2 listeners each yield 2
            // × 3 × 2 = 12 callbacks.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUiBossHudListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiBossHud(e, component.EnemyEntity);
                }
            }
        }
    }
}
