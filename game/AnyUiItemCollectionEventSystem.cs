/*
 * Reactive system on the ui context: GetTrigger collects entities that receive UiItemCollection,
 * Filter keeps those that still have it, and Execute gives each one, with InteractingPlayerId and
 * TabIndex, to every listener of the AnyUiItemCollectionListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiItemCollectionListener once per UI entity that gained UiItemCollection since the last run.
/// </summary>
public sealed class AnyUiItemCollectionEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiItemCollectionListener> _listenerBuffer;

    public AnyUiItemCollectionEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiItemCollectionListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiItemCollectionListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiItemCollection.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Skips entities whose component was removed after collection.
        return entity.hasUiItemCollection;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Both fields come from this single component read, so each listener gets a matching
            // pair.
            var component = e.uiItemCollection;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied before the call loop, so one may unsubscribe from inside
                // its own callback.
                _listenerBuffer.AddRange(listenerEntity.anyUiItemCollectionListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiItemCollection(e, component.InteractingPlayerId, component.TabIndex);
                }
            }
        }
    }
}
