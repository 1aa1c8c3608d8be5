/*
 * Passes each newly added UiSettings component's PlayerEntity, together with the changed entity,
 * to every registered listener. The collector records additions, Filter skips entities that no
 * longer have the component, and Execute fans out to all callbacks of all listener entities.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiSettingsListener once per UI entity that gained UiSettings since the last run.
/// </summary>
public sealed class AnyUiSettingsEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiSettingsListener> _listenerBuffer;

    public AnyUiSettingsEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiSettingsListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiSettingsListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiSettings.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiSettings;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiSettings;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Callbacks are copied into the reused buffer, so a listener may unregister itself
                // during the call without invalidating the enumeration.
                _listenerBuffer.AddRange(listenerEntity.anyUiSettingsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiSettings(e, component.PlayerEntity);
                }
            }
        }
    }
}
