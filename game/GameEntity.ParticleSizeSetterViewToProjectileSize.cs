public sealed partial class GameEntity : Entitas.Entity, IDestroyedEntity, IIdEntity, IInputControllerIdEntity, Velravex.IDestroyableEntity
{
    /// <summary>
    /// Fallback instance for isPerkAwarderResolve, used when the component pool for that index is
    /// empty. Because it is static and readonly, this one object is shared by every GameEntity, so
    /// turning the flag on need not allocate.
    /// </summary>
    static readonly Velravex.PerkAwarderResolveComponent perkAwarderResolveComponent = new Velravex.PerkAwarderResolveComponent();

    /// <summary>
    /// Shared fallback instance for isPerksStand. The setter adds it only when no pooled PerksStand
    /// component is available.
    /// </summary>
    static readonly Velravex.PerksStandComponent perksStandComponent = new Velravex.PerksStandComponent();

    /// <summary>
    /// Shared fallback instance for isPiercing, used when the pool for the Piercing index has
    /// nothing to pop.
    /// </summary>
    static readonly Velravex.PiercingComponents.PiercingComponent piercingComponent = new Velravex.PiercingComponents.PiercingComponent();

    /// <summary>
    /// Shared fallback instance for isPointer. Every entity that turns the flag on while the pool
    /// is empty receives this same object.
    /// </summary>
    static readonly Velravex.PointerComponent pointerComponent = new Velravex.PointerComponent();

    /// <summary>
    /// Shared fallback instance for isPrizeCollected, taken only when the pool at the
    /// PrizeCollected index is empty.
    /// </summary>
    static readonly RoomPrizeComponents.PrizeCollectedComponent prizeCollectedComponent = new RoomPrizeComponents.PrizeCollectedComponent();

    /// <summary>
    /// Shared fallback instance for isPrizeCreatorReady, used by its setter when no pooled instance
    /// exists.
    /// </summary>
    static readonly RoomPrizeComponents.PrizeCreatorReadyComponent prizeCreatorReadyComponent = new RoomPrizeComponents.PrizeCreatorReadyComponent();

    /// <summary>
    /// Casts whatever is stored at the ParticleSizeSetterView index. In Entitas, GetComponent
    /// throws when the entity lacks the component, so check hasParticleSizeSetterView first
    /// wherever the component may be missing.
    /// </summary>
    public Velravex.ParticleSizeSetterViewComponent particleSizeSetterView { get { return (Velravex.ParticleSizeSetterViewComponent)GetComponent(GameComponentsLookup.ParticleSizeSetterView); } }
    public bool hasParticleSizeSetterView { get { return HasComponent(GameComponentsLookup.ParticleSizeSetterView); } }

    /// <summary>
    /// CreateComponent may hand back a pooled instance that still holds an older Value, which is
    /// why Value is assigned before AddComponent. In Entitas, AddComponent throws if the entity
    /// already has this index, so use the Replace method when presence is uncertain.
    /// </summary>
    public void AddParticleSizeSetterView(ParticleSizeSetterView newValue) {
        var index = GameComponentsLookup.ParticleSizeSetterView;
        var component = (Velravex.ParticleSizeSetterViewComponent)CreateComponent(index, typeof(Velravex.ParticleSizeSetterViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component instead of editing the current one. ReplaceComponent swaps it in, or
    /// adds it if it is absent, and returns the old instance to the pool. Systems and groups that
    /// react to changes see this replacement.
    /// </summary>
    public void ReplaceParticleSizeSetterView(ParticleSizeSetterView newValue) {
        var index = GameComponentsLookup.ParticleSizeSetterView;
        var component = (Velravex.ParticleSizeSetterViewComponent)CreateComponent(index, typeof(Velravex.ParticleSizeSetterViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas this throws when the component is absent. Guard it with hasParticleSizeSetterView
    /// wherever absence is possible.
    /// </summary>
    public void RemoveParticleSizeSetterView() {
        RemoveComponent(GameComponentsLookup.ParticleSizeSetterView);
    }

    /// <summary>
    /// Returns the component itself, so TargetId is read as pendingAction.TargetId. Like every
    /// getter here, it throws on an entity without the component.
    /// </summary>
    public Velravex.PendingActionComponent pendingAction { get { return (Velravex.PendingActionComponent)GetComponent(GameComponentsLookup.PendingAction); } }

    public bool hasPendingAction { get { return HasComponent(GameComponentsLookup.PendingAction); } }

    /// <summary>
    /// Only the integer id is stored. Nothing here checks that an entity with that id exists, so
    /// the code that reads TargetId must resolve it and cope with a stale id.
    /// </summary>
    public void AddPendingAction(int newTargetId) {
        var index = GameComponentsLookup.PendingAction;
        var component = (Velravex.PendingActionComponent)CreateComponent(index, typeof(Velravex.PendingActionComponent));
        component.TargetId = newTargetId;
        AddComponent(index, component);
    }

    /// <summary>
    /// No comparison with the current TargetId is made. Replacing with the same id still issues a
    /// replace and still notifies anything that reacts to it.
    /// </summary>
    public void ReplacePendingAction(int newTargetId) {
        var index = GameComponentsLookup.PendingAction;
        var component = (Velravex.PendingActionComponent)CreateComponent(index, typeof(Velravex.PendingActionComponent));
        component.TargetId = newTargetId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if the entity has no PendingAction. Check hasPendingAction first when in
    /// doubt.
    /// </summary>
    public void RemovePendingAction() {
        RemoveComponent(GameComponentsLookup.PendingAction);
    }

    public Velravex.PerkAwarderComponent perkAwarder { get { return (Velravex.PerkAwarderComponent)GetComponent(GameComponentsLookup.PerkAwarder); } }

    public bool hasPerkAwarder { get { return HasComponent(GameComponentsLookup.PerkAwarder); } }

    /// <summary>
    /// The two bools are positional and share a type, so passing newIsResolvingFight where
    /// newIsDepleted belongs compiles but stores the values crossed. All three fields are set
    /// before AddComponent, so a pooled instance keeps none of its old values.
    /// </summary>
    public void AddPerkAwarder(bool newIsDepleted, bool newIsResolvingFight, Velravex.PerkType newPerkType) {
        var index = GameComponentsLookup.PerkAwarder;
        var component = (Velravex.PerkAwarderComponent)CreateComponent(index, typeof(Velravex.PerkAwarderComponent));
        component.IsDepleted = newIsDepleted;
        component.IsResolvingFight = newIsResolvingFight;
        component.PerkType = newPerkType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field is overwritten on each call. To change only PerkType, read IsDepleted and
    /// IsResolvingFight from perkAwarder and pass them back; otherwise they take whatever values
    /// the caller passes.
    /// </summary>
    public void ReplacePerkAwarder(bool newIsDepleted, bool newIsResolvingFight, Velravex.PerkType newPerkType) {
        var index = GameComponentsLookup.PerkAwarder;
        var component = (Velravex.PerkAwarderComponent)CreateComponent(index, typeof(Velravex.PerkAwarderComponent));
        component.IsDepleted = newIsDepleted;
        component.IsResolvingFight = newIsResolvingFight;
        component.PerkType = newPerkType;
        ReplaceComponent(index, component);
    }

    public void RemovePerkAwarder() {
        RemoveComponent(GameComponentsLookup.PerkAwarder);
    }

    public Velravex.PerkAwarderContainerComponent perkAwarderContainer { get { return (Velravex.PerkAwarderContainerComponent)GetComponent(GameComponentsLookup.PerkAwarderContainer); } }

    public bool hasPerkAwarderContainer { get { return HasComponent(GameComponentsLookup.PerkAwarderContainer); } }

    /// <summary>
    /// Stores the view reference as given. A null argument is accepted here and would only fail in
    /// the code that later uses Value.
    /// </summary>
    public void AddPerkAwarderContainer(Velravex.PerkAwarderContainerView newValue) {
        var index = GameComponentsLookup.PerkAwarderContainer;
        var component = (Velravex.PerkAwarderContainerComponent)CreateComponent(index, typeof(Velravex.PerkAwarderContainerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePerkAwarderContainer(Velravex.PerkAwarderContainerView newValue) {
        var index = GameComponentsLookup.PerkAwarderContainer;
        var component = (Velravex.PerkAwarderContainerComponent)CreateComponent(index, typeof(Velravex.PerkAwarderContainerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerkAwarderContainer() {
        RemoveComponent(GameComponentsLookup.PerkAwarderContainer);
    }

    public Velravex.PerkAwarderInterestedActorsComponent perkAwarderInterestedActors { get { return (Velravex.PerkAwarderInterestedActorsComponent)GetComponent(GameComponentsLookup.PerkAwarderInterestedActors); } }

    public bool hasPerkAwarderInterestedActors { get { return HasComponent(GameComponentsLookup.PerkAwarderInterestedActors); } }

    /// <summary>
    /// The list is a reference type, so the component holds the caller's list object. Later Add or
    /// Remove calls on that list change what the component holds, but they raise no replace
    /// notification, because ReplaceComponent is never called for them.
    /// </summary>
    public void AddPerkAwarderInterestedActors(System.Collections.Generic.List<GameEntity> newValue) {
        var index = GameComponentsLookup.PerkAwarderInterestedActors;
        var component = (Velravex.PerkAwarderInterestedActorsComponent)CreateComponent(index, typeof(Velravex.PerkAwarderInterestedActorsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the same list object again still goes through ReplaceComponent. After editing the
    /// list in place, this is how to make the change visible to anything that reacts to
    /// replacements.
    /// </summary>
    public void ReplacePerkAwarderInterestedActors(System.Collections.Generic.List<GameEntity> newValue) {
        var index = GameComponentsLookup.PerkAwarderInterestedActors;
        var component = (Velravex.PerkAwarderInterestedActorsComponent)CreateComponent(index, typeof(Velravex.PerkAwarderInterestedActorsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerkAwarderInterestedActors() {
        RemoveComponent(GameComponentsLookup.PerkAwarderInterestedActors);
    }

    public Velravex.PerkAwarderLockOnActorComponent perkAwarderLockOnActor { get { return (Velravex.PerkAwarderLockOnActorComponent)GetComponent(GameComponentsLookup.PerkAwarderLockOnActor); } }

    public bool hasPerkAwarderLockOnActor { get { return HasComponent(GameComponentsLookup.PerkAwarderLockOnActor); } }

    /// <summary>
    /// Stores a player entity id as a plain int. Nothing here checks that the id refers to a live
    /// entity.
    /// </summary>
    public void AddPerkAwarderLockOnActor(int newPlayerEntityId) {
        var index = GameComponentsLookup.PerkAwarderLockOnActor;
        var component = (Velravex.PerkAwarderLockOnActorComponent)CreateComponent(index, typeof(Velravex.PerkAwarderLockOnActorComponent));
        component.PlayerEntityId = newPlayerEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored id unconditionally, even when it equals the current PlayerEntityId.
    /// </summary>
    public void ReplacePerkAwarderLockOnActor(int newPlayerEntityId) {
        var index = GameComponentsLookup.PerkAwarderLockOnActor;
        var component = (Velravex.PerkAwarderLockOnActorComponent)CreateComponent(index, typeof(Velravex.PerkAwarderLockOnActorComponent));
        component.PlayerEntityId = newPlayerEntityId;
        ReplaceComponent(index, component);
    }

    public void RemovePerkAwarderLockOnActor() {
        RemoveComponent(GameComponentsLookup.PerkAwarderLockOnActor);
    }

    /// <summary>
    /// The flag's value is simply whether the component is present. The setter acts only on a
    /// change, so a second true never reaches AddComponent (which would throw) and a second false
    /// never reaches RemoveComponent. Example: on an entity without it, true sees the getter return
    /// false; with an empty pool, the static instance is added; a repeated true does nothing; then
    /// false removes it.
    /// </summary>
    public bool isPerkAwarderResolve {
        get { return HasComponent(GameComponentsLookup.PerkAwarderResolve); }
        set {
            if (value != isPerkAwarderResolve) {
                var index = GameComponentsLookup.PerkAwarderResolve;
                if (value) {
                    // Prefers an instance from this index's pool. Entitas pushes removed
                    // components back into that pool, so the popped object may be the shared
                    // static instance returned by an earlier removal.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : perkAwarderResolveComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a reference to the view object. Removing the component only detaches it from the
    /// entity and does nothing to the view itself here.
    /// </summary>
    public Velravex.PerkAwarderViewComponent perkAwarderView { get { return (Velravex.PerkAwarderViewComponent)GetComponent(GameComponentsLookup.PerkAwarderView); } }

    public bool hasPerkAwarderView { get { return HasComponent(GameComponentsLookup.PerkAwarderView); } }

    /// <summary>
    /// Sets Value before AddComponent so that any listener reacting to the addition already sees
    /// the view.
    /// </summary>
    public void AddPerkAwarderView(Velravex.PerkAwarderView newValue) {
        var index = GameComponentsLookup.PerkAwarderView;
        var component = (Velravex.PerkAwarderViewComponent)CreateComponent(index, typeof(Velravex.PerkAwarderViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePerkAwarderView(Velravex.PerkAwarderView newValue) {
        var index = GameComponentsLookup.PerkAwarderView;
        var component = (Velravex.PerkAwarderViewComponent)CreateComponent(index, typeof(Velravex.PerkAwarderViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerkAwarderView() {
        RemoveComponent(GameComponentsLookup.PerkAwarderView);
    }

    public Velravex.PerkBuffFlagComponent perkBuffFlag { get { return (Velravex.PerkBuffFlagComponent)GetComponent(GameComponentsLookup.PerkBuffFlag); } }

    public bool hasPerkBuffFlag { get { return HasComponent(GameComponentsLookup.PerkBuffFlag); } }

    /// <summary>
    /// Records the id of a perk entity as an int. The buffed entity and that perk entity are linked
    /// only through this number.
    /// </summary>
    public void AddPerkBuffFlag(int newPerkEntityId) {
        var index = GameComponentsLookup.PerkBuffFlag;
        var component = (Velravex.PerkBuffFlagComponent)CreateComponent(index, typeof(Velravex.PerkBuffFlagComponent));
        component.PerkEntityId = newPerkEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites PerkEntityId through a replace, so a single entity can point at only one perk id
    /// through this component at any time.
    /// </summary>
    public void ReplacePerkBuffFlag(int newPerkEntityId) {
        var index = GameComponentsLookup.PerkBuffFlag;
        var component = (Velravex.PerkBuffFlagComponent)CreateComponent(index, typeof(Velravex.PerkBuffFlagComponent));
        component.PerkEntityId = newPerkEntityId;
        ReplaceComponent(index, component);
    }

    public void RemovePerkBuffFlag() {
        RemoveComponent(GameComponentsLookup.PerkBuffFlag);
    }

    public Velravex.PerkComponent perk { get { return (Velravex.PerkComponent)GetComponent(GameComponentsLookup.Perk); } }

    public bool hasPerk { get { return HasComponent(GameComponentsLookup.Perk); } }

    /// <summary>
    /// Stores one PerkType per entity. A second AddPerk on the same entity throws in Entitas, so
    /// switching perks requires ReplacePerk.
    /// </summary>
    public void AddPerk(Velravex.PerkType newValue) {
        var index = GameComponentsLookup.Perk;
        var component = (Velravex.PerkComponent)CreateComponent(index, typeof(Velravex.PerkComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePerk(Velravex.PerkType newValue) {
        var index = GameComponentsLookup.Perk;
        var component = (Velravex.PerkComponent)CreateComponent(index, typeof(Velravex.PerkComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerk() {
        RemoveComponent(GameComponentsLookup.Perk);
    }

    /// <summary>
    /// Works the same way as isPerkAwarderResolve: it adds only when the value changes to true and
    /// removes only when it changes to false. It falls back to the static perksStandComponent if
    /// the pool is empty.
    /// </summary>
    public bool isPerksStand {
        get { return HasComponent(GameComponentsLookup.PerksStand); }
        set {
            if (value != isPerksStand) {
                var index = GameComponentsLookup.PerksStand;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : perksStandComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Returns the component wrapping the stand's view. It throws when hasPerksStandView is false.
    /// </summary>
    public Velravex.PerksStandViewComponent perksStandView { get { return (Velravex.PerksStandViewComponent)GetComponent(GameComponentsLookup.PerksStandView); } }

    public bool hasPerksStandView { get { return HasComponent(GameComponentsLookup.PerksStandView); } }

    public void AddPerksStandView(Velravex.PerksStandView newValue) {
        var index = GameComponentsLookup.PerksStandView;
        var component = (Velravex.PerksStandViewComponent)CreateComponent(index, typeof(Velravex.PerksStandViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePerksStandView(Velravex.PerksStandView newValue) {
        var index = GameComponentsLookup.PerksStandView;
        var component = (Velravex.PerksStandViewComponent)CreateComponent(index, typeof(Velravex.PerksStandViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerksStandView() {
        RemoveComponent(GameComponentsLookup.PerksStandView);
    }

    /// <summary>
    /// Presence-only flag. Setting false on an entity without the component is a no-op, because the
    /// getter already returns false and the guard skips RemoveComponent.
    /// </summary>
    public bool isPiercing {
        get { return HasComponent(GameComponentsLookup.Piercing); }
        set {
            if (value != isPiercing) {
                var index = GameComponentsLookup.Piercing;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : piercingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The character class is held in the component's Value field. Read it as
    /// playerCharacterClass.Value after checking hasPlayerCharacterClass.
    /// </summary>
    public Velravex.PlayerCharacterClassComponent playerCharacterClass { get { return (Velravex.PlayerCharacterClassComponent)GetComponent(GameComponentsLookup.PlayerCharacterClass); } }

    public bool hasPlayerCharacterClass { get { return HasComponent(GameComponentsLookup.PlayerCharacterClass); } }

    public void AddPlayerCharacterClass(Velravex.CharacterClassType newValue) {
        var index = GameComponentsLookup.PlayerCharacterClass;
        var component = (Velravex.PlayerCharacterClassComponent)CreateComponent(index, typeof(Velravex.PlayerCharacterClassComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerCharacterClass(Velravex.CharacterClassType newValue) {
        var index = GameComponentsLookup.PlayerCharacterClass;
        var component = (Velravex.PlayerCharacterClassComponent)CreateComponent(index, typeof(Velravex.PlayerCharacterClassComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerCharacterClass() {
        RemoveComponent(GameComponentsLookup.PlayerCharacterClass);
    }

    public Velravex.PlayerColorComponent playerColor { get { return (Velravex.PlayerColorComponent)GetComponent(GameComponentsLookup.PlayerColor); } }

    public bool hasPlayerColor { get { return HasComponent(GameComponentsLookup.PlayerColor); } }

    /// <summary>
    /// UnityEngine.Color is a struct, so the component receives a copy. Later changes to the
    /// caller's variable do not reach it.
    /// </summary>
    public void AddPlayerColor(UnityEngine.Color newValue) {
        var index = GameComponentsLookup.PlayerColor;
        var component = (Velravex.PlayerColorComponent)CreateComponent(index, typeof(Velravex.PlayerColorComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The copy already in the component can only be changed through this replace if listeners are
    /// to notice the change.
    /// </summary>
    public void ReplacePlayerColor(UnityEngine.Color newValue) {
        var index = GameComponentsLookup.PlayerColor;
        var component = (Velravex.PlayerColorComponent)CreateComponent(index, typeof(Velravex.PlayerColorComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerColor() {
        RemoveComponent(GameComponentsLookup.PlayerColor);
    }

    public Velravex.PlayerComponent player { get { return (Velravex.PlayerComponent)GetComponent(GameComponentsLookup.Player); } }

    public bool hasPlayer { get { return HasComponent(GameComponentsLookup.Player); } }

    /// <summary>
    /// PlayerId is an int chosen by the caller. Nothing here enforces that it is unique across
    /// entities.
    /// </summary>
    public void AddPlayer(int newPlayerId) {
        var index = GameComponentsLookup.Player;
        var component = (Velravex.PlayerComponent)CreateComponent(index, typeof(Velravex.PlayerComponent));
        component.PlayerId = newPlayerId;
        AddComponent(index, component);
    }

    public void ReplacePlayer(int newPlayerId) {
        var index = GameComponentsLookup.Player;
        var component = (Velravex.PlayerComponent)CreateComponent(index, typeof(Velravex.PlayerComponent));
        component.PlayerId = newPlayerId;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer() {
        RemoveComponent(GameComponentsLookup.Player);
    }

    public Velravex.PlayerFactoryComponent playerFactory { get { return (Velravex.PlayerFactoryComponent)GetComponent(GameComponentsLookup.PlayerFactory); } }

    public bool hasPlayerFactory { get { return HasComponent(GameComponentsLookup.PlayerFactory); } }

    /// <summary>
    /// Stores the factory through the IPlayerFactory interface, so any implementation can be
    /// attached to the entity.
    /// </summary>
    public void AddPlayerFactory(Velravex.IPlayerFactory newValue) {
        var index = GameComponentsLookup.PlayerFactory;
        var component = (Velravex.PlayerFactoryComponent)CreateComponent(index, typeof(Velravex.PlayerFactoryComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerFactory(Velravex.IPlayerFactory newValue) {
        var index = GameComponentsLookup.PlayerFactory;
        var component = (Velravex.PlayerFactoryComponent)CreateComponent(index, typeof(Velravex.PlayerFactoryComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerFactory() {
        RemoveComponent(GameComponentsLookup.PlayerFactory);
    }

    public Velravex.PlayerFightComponent playerFight { get { return (Velravex.PlayerFightComponent)GetComponent(GameComponentsLookup.PlayerFight); } }

    public bool hasPlayerFight { get { return HasComponent(GameComponentsLookup.PlayerFight); } }

    /// <summary>
    /// Sets the field named Fight rather than Value, so readers use playerFight.Fight.
    /// </summary>
    public void AddPlayerFight(Velravex.PlayersFightData newFight) {
        var index = GameComponentsLookup.PlayerFight;
        var component = (Velravex.PlayerFightComponent)CreateComponent(index, typeof(Velravex.PlayerFightComponent));
        component.Fight = newFight;
        AddComponent(index, component);
    }

    public void ReplacePlayerFight(Velravex.PlayersFightData newFight) {
        var index = GameComponentsLookup.PlayerFight;
        var component = (Velravex.PlayerFightComponent)CreateComponent(index, typeof(Velravex.PlayerFightComponent));
        component.Fight = newFight;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerFight() {
        RemoveComponent(GameComponentsLookup.PlayerFight);
    }

    public Velravex.PlayerMobFactoryComponent playerMobFactory { get { return (Velravex.PlayerMobFactoryComponent)GetComponent(GameComponentsLookup.PlayerMobFactory); } }

    public bool hasPlayerMobFactory { get { return HasComponent(GameComponentsLookup.PlayerMobFactory); } }

    /// <summary>
    /// Stores an IPlayerMobFactory implementation. Like the other references here, it is not
    /// checked for null.
    /// </summary>
    public void AddPlayerMobFactory(Velravex.IPlayerMobFactory newValue) {
        var index = GameComponentsLookup.PlayerMobFactory;
        var component = (Velravex.PlayerMobFactoryComponent)CreateComponent(index, typeof(Velravex.PlayerMobFactoryComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerMobFactory(Velravex.IPlayerMobFactory newValue) {
        var index = GameComponentsLookup.PlayerMobFactory;
        var component = (Velravex.PlayerMobFactoryComponent)CreateComponent(index, typeof(Velravex.PlayerMobFactoryComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerMobFactory() {
        RemoveComponent(GameComponentsLookup.PlayerMobFactory);
    }

    public Velravex.PointerAimAngleOffsetComponent pointerAimAngleOffset { get { return (Velravex.PointerAimAngleOffsetComponent)GetComponent(GameComponentsLookup.PointerAimAngleOffset); } }

    public bool hasPointerAimAngleOffset { get { return HasComponent(GameComponentsLookup.PointerAimAngleOffset); } }

    /// <summary>
    /// A float stored without any range check or unit conversion. Whatever the caller passes,
    /// including negative values, is kept as is.
    /// </summary>
    public void AddPointerAimAngleOffset(float newValue) {
        var index = GameComponentsLookup.PointerAimAngleOffset;
        var component = (Velravex.PointerAimAngleOffsetComponent)CreateComponent(index, typeof(Velravex.PointerAimAngleOffsetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePointerAimAngleOffset(float newValue) {
        var index = GameComponentsLookup.PointerAimAngleOffset;
        var component = (Velravex.PointerAimAngleOffsetComponent)CreateComponent(index, typeof(Velravex.PointerAimAngleOffsetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePointerAimAngleOffset() {
        RemoveComponent(GameComponentsLookup.PointerAimAngleOffset);
    }

    public Velravex.PointerChainComponent pointerChain { get { return (Velravex.PointerChainComponent)GetComponent(GameComponentsLookup.PointerChain); } }

    public bool hasPointerChain { get { return HasComponent(GameComponentsLookup.PointerChain); } }

    /// <summary>
    /// Both ids are ints in a fixed order: first the owner pointer id, then the original target id.
    /// Swapping them compiles silently and stores them crossed.
    /// </summary>
    public void AddPointerChain(int newOwnerPointerId, int newOriginalTargetId) {
        var index = GameComponentsLookup.PointerChain;
        var component = (Velravex.PointerChainComponent)CreateComponent(index, typeof(Velravex.PointerChainComponent));
        component.OwnerPointerId = newOwnerPointerId;
        component.OriginalTargetId = newOriginalTargetId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are rewritten together. Changing only one still requires passing the current
    /// value of the other from pointerChain.
    /// </summary>
    public void ReplacePointerChain(int newOwnerPointerId, int newOriginalTargetId) {
        var index = GameComponentsLookup.PointerChain;
        var component = (Velravex.PointerChainComponent)CreateComponent(index, typeof(Velravex.PointerChainComponent));
        component.OwnerPointerId = newOwnerPointerId;
        component.OriginalTargetId = newOriginalTargetId;
        ReplaceComponent(index, component);
    }

    public void RemovePointerChain() {
        RemoveComponent(GameComponentsLookup.PointerChain);
    }

    /// <summary>
    /// Same change-only guard as the other flags. The static pointerComponent is used only when the
    /// Pointer pool is empty.
    /// </summary>
    public bool isPointer {
        get { return HasComponent(GameComponentsLookup.Pointer); }
        set {
            if (value != isPointer) {
                var index = GameComponentsLookup.Pointer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : pointerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.PointerForRayComponent pointerForRay { get { return (Velravex.PointerForRayComponent)GetComponent(GameComponentsLookup.PointerForRay); } }

    public bool hasPointerForRay { get { return HasComponent(GameComponentsLookup.PointerForRay); } }

    /// <summary>
    /// Stores the ray index as given. No bounds check against any ray collection is made here.
    /// </summary>
    public void AddPointerForRay(int newRayIndex) {
        var index = GameComponentsLookup.PointerForRay;
        var component = (Velravex.PointerForRayComponent)CreateComponent(index, typeof(Velravex.PointerForRayComponent));
        component.RayIndex = newRayIndex;
        AddComponent(index, component);
    }

    public void ReplacePointerForRay(int newRayIndex) {
        var index = GameComponentsLookup.PointerForRay;
        var component = (Velravex.PointerForRayComponent)CreateComponent(index, typeof(Velravex.PointerForRayComponent));
        component.RayIndex = newRayIndex;
        ReplaceComponent(index, component);
    }

    public void RemovePointerForRay() {
        RemoveComponent(GameComponentsLookup.PointerForRay);
    }

    public Velravex.PoisonAreaComponent poisonArea { get { return (Velravex.PoisonAreaComponent)GetComponent(GameComponentsLookup.PoisonArea); } }

    public bool hasPoisonArea { get { return HasComponent(GameComponentsLookup.PoisonArea); } }

    /// <summary>
    /// Pairs the area data with the team it targets. Both are set together, so a pooled instance
    /// never mixes a new Value with an old TargetedTeam.
    /// </summary>
    public void AddPoisonArea(Velravex.PoisonAreaData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PoisonArea;
        var component = (Velravex.PoisonAreaComponent)CreateComponent(index, typeof(Velravex.PoisonAreaComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps both fields at once. To retarget the team only, pass poisonArea.Value back
    /// in alongside the new team.
    /// </summary>
    public void ReplacePoisonArea(Velravex.PoisonAreaData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PoisonArea;
        var component = (Velravex.PoisonAreaComponent)CreateComponent(index, typeof(Velravex.PoisonAreaComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemovePoisonArea() {
        RemoveComponent(GameComponentsLookup.PoisonArea);
    }

    public Velravex.PoisonDamageComponent poisonDamage { get { return (Velravex.PoisonDamageComponent)GetComponent(GameComponentsLookup.PoisonDamage); } }

    public bool hasPoisonDamage { get { return HasComponent(GameComponentsLookup.PoisonDamage); } }

    /// <summary>
    /// The damage value is stored as given. Zero and negative numbers are not rejected here.
    /// </summary>
    public void AddPoisonDamage(int newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PoisonDamage;
        var component = (Velravex.PoisonDamageComponent)CreateComponent(index, typeof(Velravex.PoisonDamageComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes both Value and TargetedTeam on every call, so neither one can be left unchanged by
    /// omitting it.
    /// </summary>
    public void ReplacePoisonDamage(int newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PoisonDamage;
        var component = (Velravex.PoisonDamageComponent)CreateComponent(index, typeof(Velravex.PoisonDamageComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemovePoisonDamage() {
        RemoveComponent(GameComponentsLookup.PoisonDamage);
    }

    public Velravex.PoisonSpreadingComponent poisonSpreading { get { return (Velravex.PoisonSpreadingComponent)GetComponent(GameComponentsLookup.PoisonSpreading); } }

    public bool hasPoisonSpreading { get { return HasComponent(GameComponentsLookup.PoisonSpreading); } }

    /// <summary>
    /// Same shape as PoisonArea and PoisonDamage: the data plus the team it targets, always written
    /// together.
    /// </summary>
    public void AddPoisonSpreading(Velravex.PoisonSpreadingData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PoisonSpreading;
        var component = (Velravex.PoisonSpreadingComponent)CreateComponent(index, typeof(Velravex.PoisonSpreadingComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    public void ReplacePoisonSpreading(Velravex.PoisonSpreadingData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PoisonSpreading;
        var component = (Velravex.PoisonSpreadingComponent)CreateComponent(index, typeof(Velravex.PoisonSpreadingComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemovePoisonSpreading() {
        RemoveComponent(GameComponentsLookup.PoisonSpreading);
    }

    public Velravex.PositionComponent position { get { return (Velravex.PositionComponent)GetComponent(GameComponentsLookup.Position); } }

    public bool hasPosition { get { return HasComponent(GameComponentsLookup.Position); } }

    /// <summary>
    /// Vector2 is a struct, so the position is copied into the component when it is added.
    /// </summary>
    public void AddPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.Position;
        var component = (Velravex.PositionComponent)CreateComponent(index, typeof(Velravex.PositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Because the stored position is a value copy, changing it without this call goes unseen by
    /// anything that reacts to replacements. Moving an entity observably means calling
    /// ReplacePosition with the new vector.
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.Position;
        var component = (Velravex.PositionComponent)CreateComponent(index, typeof(Velravex.PositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(GameComponentsLookup.Position);
    }

    /// <summary>
    /// Presence-only flag. Turning it on draws from the pool first and falls back to the static
    /// prizeCollectedComponent.
    /// </summary>
    public bool isPrizeCollected {
        get { return HasComponent(GameComponentsLookup.PrizeCollected); }
        set {
            if (value != isPrizeCollected) {
                var index = GameComponentsLookup.PrizeCollected;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : prizeCollectedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Change-only setter like the other flags. Setting true twice adds the component once and
    /// never throws.
    /// </summary>
    public bool isPrizeCreatorReady {
        get { return HasComponent(GameComponentsLookup.PrizeCreatorReady); }
        set {
            if (value != isPrizeCreatorReady) {
                var index = GameComponentsLookup.PrizeCreatorReady;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : prizeCreatorReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public RoomPrizeComponents.PrizeCreatorViewComponent prizeCreatorView { get { return (RoomPrizeComponents.PrizeCreatorViewComponent)GetComponent(GameComponentsLookup.PrizeCreatorView); } }

    public bool hasPrizeCreatorView { get { return HasComponent(GameComponentsLookup.PrizeCreatorView); } }

    /// <summary>
    /// This component's field is named View, not Value. It accepts any IPrizeCreatorView
    /// implementation.
    /// </summary>
    public void AddPrizeCreatorView(Velravex.IPrizeCreatorView newView) {
        var index = GameComponentsLookup.PrizeCreatorView;
        var component = (RoomPrizeComponents.PrizeCreatorViewComponent)CreateComponent(index, typeof(RoomPrizeComponents.PrizeCreatorViewComponent));
        component.View = newView;
        AddComponent(index, component);
    }

    /// <summary>
    /// Puts a fresh component holding the new view in place. In Entitas, the previous component
    /// object goes back to the pool.
    /// </summary>
    public void ReplacePrizeCreatorView(Velravex.IPrizeCreatorView newView) {
        var index = GameComponentsLookup.PrizeCreatorView;
        var component = (RoomPrizeComponents.PrizeCreatorViewComponent)CreateComponent(index, typeof(RoomPrizeComponents.PrizeCreatorViewComponent));
        component.View = newView;
        ReplaceComponent(index, component);
    }

    public void RemovePrizeCreatorView() {
        RemoveComponent(GameComponentsLookup.PrizeCreatorView);
    }

    /// <summary>
    /// The size is read from projectileSize.Value. It throws when hasProjectileSize is false.
    /// </summary>
    public Velravex.ProjectileSizeComponent projectileSize { get { return (Velravex.ProjectileSizeComponent)GetComponent(GameComponentsLookup.ProjectileSize); } }

    public bool hasProjectileSize { get { return HasComponent(GameComponentsLookup.ProjectileSize); } }

    /// <summary>
    /// The float is stored as given, so zero or negative sizes are accepted here.
    /// </summary>
    public void AddProjectileSize(float newValue) {
        var index = GameComponentsLookup.ProjectileSize;
        var component = (Velravex.ProjectileSizeComponent)CreateComponent(index, typeof(Velravex.ProjectileSizeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Issues a replace even when newValue equals the current size, because no comparison is made
    /// first.
    /// </summary>
    public void ReplaceProjectileSize(float newValue) {
        var index = GameComponentsLookup.ProjectileSize;
        var component = (Velravex.ProjectileSizeComponent)CreateComponent(index, typeof(Velravex.ProjectileSizeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when the component is absent. Check hasProjectileSize first if it may
    /// already have been removed.
    /// </summary>
    public void RemoveProjectileSize() {
        RemoveComponent(GameComponentsLookup.ProjectileSize);
    }
}
