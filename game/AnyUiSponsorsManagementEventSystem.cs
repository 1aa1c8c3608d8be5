/*
 * Sends each newly added UiSponsorsManagement component's RequestEntity, with the changed entity,
 * to every registered listener. The constructor caches the listener group and two reusable
 * buffers. Execute loops over changed entities, listener entities, then callbacks.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiSponsorsManagementListener once per UI entity that gained UiSponsorsManagement since the last run.
/// </summary>
public sealed class AnyUiSponsorsManagementEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiSponsorsManagementListener> _listenerBuffer;

    public AnyUiSponsorsManagementEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiSponsorsManagementListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiSponsorsManagementListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiSponsorsManagement.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiSponsorsManagement;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Read once per changed entity and shared by all its calls. For example, three
            // callbacks across the listener entities give three calls with the same RequestEntity.
            var component = e.uiSponsorsManagement;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The snapshot keeps iteration valid if a callback changes this listener list.
                _listenerBuffer.AddRange(listenerEntity.anyUiSponsorsManagementListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiSponsorsManagement(e, component.RequestEntity);
                }
            }
        }
    }
}
