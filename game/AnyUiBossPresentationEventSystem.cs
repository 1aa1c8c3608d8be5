/*
 * Reactive system on the ui context: entities that receive UiBossPresentation are collected
 * between runs, rechecked by Filter, and each is passed with its EnemyEntity to every listener
 * held by entities of the AnyUiBossPresentationListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiBossPresentationListener once per UI entity that gained UiBossPresentation since the last run.
/// </summary>
public sealed class AnyUiBossPresentationEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiBossPresentationListener> _listenerBuffer;

    public AnyUiBossPresentationEventSystem(Contexts contexts) : base(contexts.ui) {
        // The context keeps this group current, so listener entities added after construction are
        // reached on the next run.
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiBossPresentationListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiBossPresentationListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiBossPresentation.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiBossPresentation;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiBossPresentation;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy guards the foreach below against listeners changing value from inside
                // OnAnyUiBossPresentation.
                _listenerBuffer.AddRange(listenerEntity.anyUiBossPresentationListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiBossPresentation(e, component.EnemyEntity);
                }
            }
        }
    }
}
