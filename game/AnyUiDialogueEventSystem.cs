/*
 * Reactive system on the ui context: entities receiving UiDialogue are gathered by the collector,
 * rechecked by Filter, and forwarded with their Dialogue value to every listener held in the
 * AnyUiDialogueListener group.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Notifies every AnyUiDialogueListener once per UI entity that gained UiDialogue since the last run.
/// </summary>
public sealed class AnyUiDialogueEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyUiDialogueListener> _listenerBuffer;

    public AnyUiDialogueEventSystem(Contexts contexts) : base(contexts.ui) {
        // Group of listener entities, kept current by the context and copied into _entityBuffer on
        // each pass.
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiDialogueListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyUiDialogueListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiDialogue.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Entities that lost UiDialogue after being collected are skipped.
        return entity.hasUiDialogue;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiDialogue;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so a callback can change value without breaking the iteration below.
                _listenerBuffer.AddRange(listenerEntity.anyUiDialogueListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiDialogue(e, component.Dialogue);
                }
            }
        }
    }
}
