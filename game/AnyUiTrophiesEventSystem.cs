/// <summary>
/// Tells each registered listener when a UI entity gets the trophies flag. The component carries no
/// data, so listeners receive only the entity. Filter rechecks the flag because it may be cleared
/// between collection and Execute.
/// </summary>
public sealed class AnyUiTrophiesEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly Entitas.IGroup<UiEntity> _listeners;
    readonly System.Collections.Generic.List<UiEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IAnyUiTrophiesListener> _listenerBuffer;

    public AnyUiTrophiesEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyUiTrophiesListener);
        _entityBuffer = new System.Collections.Generic.List<UiEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyUiTrophiesListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.UiTrophies.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.isUiTrophies;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            // Each flagged entity triggers every listener on every listener entity once, and
            // GetEntities refills the shared buffer instead of allocating a new list.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // This is cleared first because the buffer still holds the previous listener
                // entity's listeners.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUiTrophiesListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiTrophies(e);
                }
            }
        }

    }
}
