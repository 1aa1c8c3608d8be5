/*
 * Notifies every registered listener whenever a UI entity gains a targeting-marker component.
 * GetTrigger collects those entities, and Filter drops any that lost the component before the
 * frame's Execute. Execute then hands each listener the entity and its marker value, reusing both
 * buffers across calls.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUiTargetingMarkerEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiTargetingMarkerListener> _listenerBuffer;

    public AnyUiTargetingMarkerEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiTargetingMarkerListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiTargetingMarkerListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiTargetingMarker.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiTargetingMarker;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // The value is read once, so every listener sees the same marker value for this
            // entity.
            var component = e.uiTargetingMarker;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Snapshotting the listeners lets one unsubscribe inside its callback without
                // changing the list being walked.
                _listenerBuffer.AddRange(listenerEntity.anyUiTargetingMarkerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiTargetingMarker(e, component.Value);
                }
            }
        }

    }
}
