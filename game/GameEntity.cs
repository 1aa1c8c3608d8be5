public sealed partial class GameEntity : Entitas.Entity, IDestroyedEntity, IIdEntity, IInputControllerIdEntity, Velravex.IDestroyableEntity, Entitas.IEntity, Entitas.IAERC {

    /// <summary>
    /// Flag-style accessor: the whole state of this flag is whether the entity holds a component at
    /// index 10. The getter is just HasComponent, so true and false map directly to present and
    /// absent.
    /// </summary>
    public bool isActorEnteredRoom {
        get { return HasComponent(10); }
        set {
            // The setter acts only when the requested value differs from the current one. Setting
            // true twice adds nothing the second time, and setting false on an entity without the
            // component never calls RemoveComponent on an empty slot.
            if (value != isActorEnteredRoom) {
                var index = 10;
                if (value) {
                    // A flag component carries no data, so any instance will do. A spare instance
                    // is popped from the index-10 pool when one exists; otherwise the
                    // actorEnteredRoomComponent field supplies it. Example: after the flag goes
                    // true, false and true again, the second add can reuse a pooled instance if
                    // the removal returned one to that pool.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : actorEnteredRoomComponent;

                    // AddComponent is reached only after the guard has confirmed that index 10 is
                    // empty.
                    AddComponent(index, component);
                } else {
                    // Reached only when the flag is currently set, so index 10 is known to be
                    // occupied here.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same flag pattern on index 11. The getter, the guard and the add/remove calls must all use
    /// this one number, or the property would report one slot while changing another.
    /// </summary>
    public bool isActorExitRoom {
        get { return HasComponent(11); }
        set {
            if (value != isActorExitRoom) {
                var index = 11;
                if (value) {
                    // As with the other flags, a pooled instance is preferred and the
                    // actorExitRoomComponent field is the fallback when the pool for index 11 is
                    // empty.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : actorExitRoomComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag on index 12, following the same guarded add/remove pattern: no work when the value is
    /// unchanged, a pooled or fallback instance on set, and removal on clear.
    /// </summary>
    public bool isActorGotPerkOnThisLevel {
        get { return HasComponent(12); }
        set {
            if (value != isActorGotPerkOnThisLevel) {
                var index = 12;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : actorGotPerkOnThisLevelComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The getter casts whatever GetComponent returns for index 13, so callers should check
    /// hasActorOwnerId first rather than rely on this property for an entity that lacks the
    /// component.
    /// </summary>
    public Velravex.ActorOwnerId actorOwnerId { get { return (Velravex.ActorOwnerId)GetComponent(13); } }
    public bool hasActorOwnerId { get { return HasComponent(13); } }

    /// <summary>
    /// CreateComponent produces an ActorOwnerId instance for index 13, and its Value is filled in
    /// before AddComponent. Anything reacting to the add therefore sees the owner id already set.
    /// This method is meant for an entity that does not yet hold index 13.
    /// </summary>
    public void AddActorOwnerId(int newValue) {
        var index = 13;
        var component = (Velravex.ActorOwnerId)CreateComponent(index, typeof(Velravex.ActorOwnerId));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace builds a fresh component instead of editing the stored one, then hands it to
    /// ReplaceComponent. The old and new instances stay distinct, and the same call serves whether
    /// or not index 13 is already occupied.
    /// </summary>
    public void ReplaceActorOwnerId(int newValue) {
        var index = 13;
        var component = (Velravex.ActorOwnerId)CreateComponent(index, typeof(Velravex.ActorOwnerId));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal needs only the index; the stored owner id goes with the component.
    /// </summary>
    public void RemoveActorOwnerId() {
        RemoveComponent(13);
    }

    /// <summary>
    /// Index 14 holds a list of additional attack data, read back through this getter with a cast.
    /// </summary>
    public Velravex.AdditionalAttacksComponent additionalAttacks { get { return (Velravex.AdditionalAttacksComponent)GetComponent(14); } }
    public bool hasAdditionalAttacks { get { return HasComponent(14); } }

    /// <summary>
    /// The list is assigned by reference, so the component and the caller share one List instance.
    /// Edits made to that list later change the stored data without passing through Add or Replace.
    /// </summary>
    public void AddAdditionalAttacks(System.Collections.Generic.List<Velravex.AdditionalAttacksData> newValue) {
        var index = 14;
        var component = (Velravex.AdditionalAttacksComponent)CreateComponent(index, typeof(Velravex.AdditionalAttacksComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps in a new component that points to the list given here. The previous list is
    /// not modified or cleared by this call.
    /// </summary>
    public void ReplaceAdditionalAttacks(System.Collections.Generic.List<Velravex.AdditionalAttacksData> newValue) {
        var index = 14;
        var component = (Velravex.AdditionalAttacksComponent)CreateComponent(index, typeof(Velravex.AdditionalAttacksComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdditionalAttacks() {
        RemoveComponent(14);
    }

    public Velravex.AffectHitFromPositionComponent affectHitFromPosition { get { return (Velravex.AffectHitFromPositionComponent)GetComponent(15); } }
    public bool hasAffectHitFromPosition { get { return HasComponent(15); } }

    /// <summary>
    /// This component's field is the lower-case value, unlike the Value field used by most
    /// components in this class. Code that reads or writes it must use that exact name.
    /// </summary>
    public void AddAffectHitFromPosition(UnityEngine.Vector2 newValue) {
        var index = 15;
        var component = (Velravex.AffectHitFromPositionComponent)CreateComponent(index, typeof(Velravex.AffectHitFromPositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Vector2 is a struct, so the position is copied into the new component. Later changes to the
    /// caller's variable do not affect what is stored at index 15.
    /// </summary>
    public void ReplaceAffectHitFromPosition(UnityEngine.Vector2 newValue) {
        var index = 15;
        var component = (Velravex.AffectHitFromPositionComponent)CreateComponent(index, typeof(Velravex.AffectHitFromPositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectHitFromPosition() {
        RemoveComponent(15);
    }

    /// <summary>
    /// AffectRequest uses index 24, even though it sits between the accessors for 15 and 16 here.
    /// The accessor order does not follow the index order, so each member must keep its own number.
    /// </summary>
    public Velravex.AffectRequestComponent affectRequest { get { return (Velravex.AffectRequestComponent)GetComponent(24); } }
    public bool hasAffectRequest { get { return HasComponent(24); } }

    /// <summary>
    /// Owner and Target are stored as GameEntity references rather than ids, both set before the
    /// add. They point at the entities themselves, not at copies.
    /// </summary>
    public void AddAffectRequest(GameEntity newOwner, GameEntity newTarget) {
        var index = 24;
        var component = (Velravex.AffectRequestComponent)CreateComponent(index, typeof(Velravex.AffectRequestComponent));
        component.Owner = newOwner;
        component.Target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both references are written into a new component before ReplaceComponent, so the swap never
    /// exposes a request with only one side set.
    /// </summary>
    public void ReplaceAffectRequest(GameEntity newOwner, GameEntity newTarget) {
        var index = 24;
        var component = (Velravex.AffectRequestComponent)CreateComponent(index, typeof(Velravex.AffectRequestComponent));
        component.Owner = newOwner;
        component.Target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectRequest() {
        RemoveComponent(24);
    }

    /// <summary>
    /// Index 16 holds a single AffectingAreaData value, accessed through Value like most data
    /// components here.
    /// </summary>
    public Velravex.AffectingAreaComponent affectingArea { get { return (Velravex.AffectingAreaComponent)GetComponent(16); } }
    public bool hasAffectingArea { get { return HasComponent(16); } }

    public void AddAffectingArea(Velravex.AffectingAreaData newValue) {
        var index = 16;
        var component = (Velravex.AffectingAreaComponent)CreateComponent(index, typeof(Velravex.AffectingAreaComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAffectingArea(Velravex.AffectingAreaData newValue) {
        var index = 16;
        var component = (Velravex.AffectingAreaComponent)CreateComponent(index, typeof(Velravex.AffectingAreaComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectingArea() {
        RemoveComponent(16);
    }

    /// <summary>
    /// Flag on index 17, using the same guarded pattern. The affectingEmptyTargetComponent field is
    /// the fallback instance when the pool is empty.
    /// </summary>
    public bool isAffectingEmptyTarget {
        get { return HasComponent(17); }
        set {
            if (value != isAffectingEmptyTarget) {
                var index = 17;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : affectingEmptyTargetComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 18 keeps the last target as an int id rather than a GameEntity reference.
    /// </summary>
    public Velravex.AffectingLastTargetComponent affectingLastTarget { get { return (Velravex.AffectingLastTargetComponent)GetComponent(18); } }
    public bool hasAffectingLastTarget { get { return HasComponent(18); } }

    /// <summary>
    /// The id is written to LastTargetId, not to a field named Value. Callers pass the target's id,
    /// not the entity.
    /// </summary>
    public void AddAffectingLastTarget(int newLastTargetId) {
        var index = 18;
        var component = (Velravex.AffectingLastTargetComponent)CreateComponent(index, typeof(Velravex.AffectingLastTargetComponent));
        component.LastTargetId = newLastTargetId;
        AddComponent(index, component);
    }

    public void ReplaceAffectingLastTarget(int newLastTargetId) {
        var index = 18;
        var component = (Velravex.AffectingLastTargetComponent)CreateComponent(index, typeof(Velravex.AffectingLastTargetComponent));
        component.LastTargetId = newLastTargetId;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectingLastTarget() {
        RemoveComponent(18);
    }

    /// <summary>
    /// Indices 19 through 23 all use component types from the nested AffectingOverTime namespace.
    /// This getter returns the one holding AffectingOverTimeData.
    /// </summary>
    public Velravex.AffectingOverTime.AffectingOverTimeComponent affectingOverTime { get { return (Velravex.AffectingOverTime.AffectingOverTimeComponent)GetComponent(19); } }
    public bool hasAffectingOverTime { get { return HasComponent(19); } }

    /// <summary>
    /// The data object is assigned as given, then AddComponent attaches it at index 19.
    /// </summary>
    public void AddAffectingOverTime(Velravex.AffectingOverTimeData newValue) {
        var index = 19;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAffectingOverTime(Velravex.AffectingOverTimeData newValue) {
        var index = 19;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectingOverTime() {
        RemoveComponent(19);
    }

    /// <summary>
    /// Index 20 holds a float elapsed tick duration. It is separate from the total duration at
    /// index 21, so each can be set, replaced or removed on its own.
    /// </summary>
    public Velravex.AffectingOverTime.AffectingOverTimeElapsedTickDurationComponent affectingOverTimeElapsedTickDuration { get { return (Velravex.AffectingOverTime.AffectingOverTimeElapsedTickDurationComponent)GetComponent(20); } }
    public bool hasAffectingOverTimeElapsedTickDuration { get { return HasComponent(20); } }

    public void AddAffectingOverTimeElapsedTickDuration(float newValue) {
        var index = 20;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeElapsedTickDurationComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeElapsedTickDurationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updating the elapsed value means a Replace call, which creates a new component each time
    /// instead of changing the float in place.
    /// </summary>
    public void ReplaceAffectingOverTimeElapsedTickDuration(float newValue) {
        var index = 20;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeElapsedTickDurationComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeElapsedTickDurationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectingOverTimeElapsedTickDuration() {
        RemoveComponent(20);
    }

    /// <summary>
    /// Index 21 is the elapsed total duration, also a float.
    /// </summary>
    public Velravex.AffectingOverTime.AffectingOverTimeElapsedTotalDurationComponent affectingOverTimeElapsedTotalDuration { get { return (Velravex.AffectingOverTime.AffectingOverTimeElapsedTotalDurationComponent)GetComponent(21); } }
    public bool hasAffectingOverTimeElapsedTotalDuration { get { return HasComponent(21); } }

    public void AddAffectingOverTimeElapsedTotalDuration(float newValue) {
        var index = 21;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeElapsedTotalDurationComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeElapsedTotalDurationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// As with index 20, each update builds a new component and swaps it in through
    /// ReplaceComponent.
    /// </summary>
    public void ReplaceAffectingOverTimeElapsedTotalDuration(float newValue) {
        var index = 21;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeElapsedTotalDurationComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeElapsedTotalDurationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectingOverTimeElapsedTotalDuration() {
        RemoveComponent(21);
    }

    /// <summary>
    /// Flag on index 22, part of the same over-time group. Like the other flags, it holds no data;
    /// only its presence counts.
    /// </summary>
    public bool isAffectingOverTimeReady {
        get { return HasComponent(22); }
        set {
            if (value != isAffectingOverTimeReady) {
                var index = 22;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : affectingOverTimeReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 23 stores a single target's entity id as an int in the EntityId field.
    /// </summary>
    public Velravex.AffectingOverTime.AffectingOverTimeSingleTargetComponent affectingOverTimeSingleTarget { get { return (Velravex.AffectingOverTime.AffectingOverTimeSingleTargetComponent)GetComponent(23); } }
    public bool hasAffectingOverTimeSingleTarget { get { return HasComponent(23); } }

    /// <summary>
    /// The int id is written before AddComponent, so the component is complete at the moment it is
    /// attached.
    /// </summary>
    public void AddAffectingOverTimeSingleTarget(int newEntityId) {
        var index = 23;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeSingleTargetComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeSingleTargetComponent));
        component.EntityId = newEntityId;
        AddComponent(index, component);
    }

    public void ReplaceAffectingOverTimeSingleTarget(int newEntityId) {
        var index = 23;
        var component = (Velravex.AffectingOverTime.AffectingOverTimeSingleTargetComponent)CreateComponent(index, typeof(Velravex.AffectingOverTime.AffectingOverTimeSingleTargetComponent));
        component.EntityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveAffectingOverTimeSingleTarget() {
        RemoveComponent(23);
    }

    /// <summary>
    /// Flag on index 25. Its fallback instance is the afterGameInvincibleComponent field.
    /// </summary>
    public bool isAfterGameInvincible {
        get { return HasComponent(25); }
        set {
            if (value != isAfterGameInvincible) {
                var index = 25;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : afterGameInvincibleComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag on index 26, using the same change-only guard. Repeated sets to the same value cause no
    /// component churn.
    /// </summary>
    public bool isAimingActorAimAllowed {
        get { return HasComponent(26); }
        set {
            if (value != isAimingActorAimAllowed) {
                var index = 26;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : aimingActorAimAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag on index 27. It is separate from the one at index 26, so aiming and view updates can be
    /// switched independently.
    /// </summary>
    public bool isAimingActorUpdateViewAllowed {
        get { return HasComponent(27); }
        set {
            if (value != isAimingActorUpdateViewAllowed) {
                var index = 27;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : aimingActorUpdateViewAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 28 holds the current aiming position as a Vector2.
    /// </summary>
    public Velravex.AimingCurrentPositionComponent aimingCurrentPosition { get { return (Velravex.AimingCurrentPositionComponent)GetComponent(28); } }
    public bool hasAimingCurrentPosition { get { return HasComponent(28); } }

    public void AddAimingCurrentPosition(UnityEngine.Vector2 newValue) {
        var index = 28;
        var component = (Velravex.AimingCurrentPositionComponent)CreateComponent(index, typeof(Velravex.AimingCurrentPositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each replace copies the Vector2 into a newly created component, so updating the position is
    /// one call with no need to remove first.
    /// </summary>
    public void ReplaceAimingCurrentPosition(UnityEngine.Vector2 newValue) {
        var index = 28;
        var component = (Velravex.AimingCurrentPositionComponent)CreateComponent(index, typeof(Velravex.AimingCurrentPositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAimingCurrentPosition() {
        RemoveComponent(28);
    }

    /// <summary>
    /// Index 29 stores a LayerMask, a struct that is copied into the component on each Add or
    /// Replace.
    /// </summary>
    public Velravex.AimingLayerMaskComponent aimingLayerMask { get { return (Velravex.AimingLayerMaskComponent)GetComponent(29); } }
    public bool hasAimingLayerMask { get { return HasComponent(29); } }

    public void AddAimingLayerMask(UnityEngine.LayerMask newValue) {
        var index = 29;
        var component = (Velravex.AimingLayerMaskComponent)CreateComponent(index, typeof(Velravex.AimingLayerMaskComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAimingLayerMask(UnityEngine.LayerMask newValue) {
        var index = 29;
        var component = (Velravex.AimingLayerMaskComponent)CreateComponent(index, typeof(Velravex.AimingLayerMaskComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAimingLayerMask() {
        RemoveComponent(29);
    }

    /// <summary>
    /// Index 30 holds a Vector2 view target, separate from the current aiming position at index 28.
    /// </summary>
    public Velravex.AimingViewTargetComponent aimingViewTarget { get { return (Velravex.AimingViewTargetComponent)GetComponent(30); } }
    public bool hasAimingViewTarget { get { return HasComponent(30); } }

    public void AddAimingViewTarget(UnityEngine.Vector2 newValue) {
        var index = 30;
        var component = (Velravex.AimingViewTargetComponent)CreateComponent(index, typeof(Velravex.AimingViewTargetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAimingViewTarget(UnityEngine.Vector2 newValue) {
        var index = 30;
        var component = (Velravex.AimingViewTargetComponent)CreateComponent(index, typeof(Velravex.AimingViewTargetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAimingViewTarget() {
        RemoveComponent(30);
    }

    /// <summary>
    /// Index 31 keeps a List of GameEntity references, read back through a cast.
    /// </summary>
    public Velravex.AreaOfInterestActorsInsideComponent areaOfInterestActorsInside { get { return (Velravex.AreaOfInterestActorsInsideComponent)GetComponent(31); } }
    public bool hasAreaOfInterestActorsInside { get { return HasComponent(31); } }

    /// <summary>
    /// The list instance is stored as given, so entities added to or removed from it elsewhere show
    /// up here without a Replace call.
    /// </summary>
    public void AddAreaOfInterestActorsInside(System.Collections.Generic.List<GameEntity> newValue) {
        var index = 31;
        var component = (Velravex.AreaOfInterestActorsInsideComponent)CreateComponent(index, typeof(Velravex.AreaOfInterestActorsInsideComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAreaOfInterestActorsInside(System.Collections.Generic.List<GameEntity> newValue) {
        var index = 31;
        var component = (Velravex.AreaOfInterestActorsInsideComponent)CreateComponent(index, typeof(Velravex.AreaOfInterestActorsInsideComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAreaOfInterestActorsInside() {
        RemoveComponent(31);
    }

    /// <summary>
    /// Flag on index 32. Its data-carrying counterparts sit at 31 and 33, each with its own index.
    /// </summary>
    public bool isAreaOfInterest {
        get { return HasComponent(32); }
        set {
            if (value != isAreaOfInterest) {
                var index = 32;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : areaOfInterestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.AreaOfInterestViewComponent areaOfInterestView { get { return (Velravex.AreaOfInterestViewComponent)GetComponent(33); } }
    public bool hasAreaOfInterestView { get { return HasComponent(33); } }

    /// <summary>
    /// The view is stored through the IAreaOfInterestView interface reference, so any
    /// implementation can be attached.
    /// </summary>
    public void AddAreaOfInterestView(Velravex.IAreaOfInterestView newValue) {
        var index = 33;
        var component = (Velravex.AreaOfInterestViewComponent)CreateComponent(index, typeof(Velravex.AreaOfInterestViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAreaOfInterestView(Velravex.IAreaOfInterestView newValue) {
        var index = 33;
        var component = (Velravex.AreaOfInterestViewComponent)CreateComponent(index, typeof(Velravex.AreaOfInterestViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAreaOfInterestView() {
        RemoveComponent(33);
    }

    public Velravex.AttackAimPositionAngleOffsetComponent attackAimPositionAngleOffset { get { return (Velravex.AttackAimPositionAngleOffsetComponent)GetComponent(34); } }
    public bool hasAttackAimPositionAngleOffset { get { return HasComponent(34); } }

    /// <summary>
    /// Index 34 stores a float angle offset for the aim position. Its unit is whatever the code
    /// reading it assumes; nothing here converts it.
    /// </summary>
    public void AddAttackAimPositionAngleOffset(float newValue) {
        var index = 34;
        var component = (Velravex.AttackAimPositionAngleOffsetComponent)CreateComponent(index, typeof(Velravex.AttackAimPositionAngleOffsetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackAimPositionAngleOffset(float newValue) {
        var index = 34;
        var component = (Velravex.AttackAimPositionAngleOffsetComponent)CreateComponent(index, typeof(Velravex.AttackAimPositionAngleOffsetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackAimPositionAngleOffset() {
        RemoveComponent(34);
    }

    public Velravex.AttackBodyViewComponent attackBodyView { get { return (Velravex.AttackBodyViewComponent)GetComponent(35); } }
    public bool hasAttackBodyView { get { return HasComponent(35); } }

    /// <summary>
    /// The body attack view is kept as an IBodyAttackView reference at index 35.
    /// </summary>
    public void AddAttackBodyView(Velravex.IBodyAttackView newValue) {
        var index = 35;
        var component = (Velravex.AttackBodyViewComponent)CreateComponent(index, typeof(Velravex.AttackBodyViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackBodyView(Velravex.IBodyAttackView newValue) {
        var index = 35;
        var component = (Velravex.AttackBodyViewComponent)CreateComponent(index, typeof(Velravex.AttackBodyViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackBodyView() {
        RemoveComponent(35);
    }

    /// <summary>
    /// Index 36 holds the attack's AttackType value.
    /// </summary>
    public Velravex.AttackComponent attack { get { return (Velravex.AttackComponent)GetComponent(36); } }
    public bool hasAttack { get { return HasComponent(36); } }

    /// <summary>
    /// The AttackType is written to Value before AddComponent, so the attack kind is readable as
    /// soon as the component exists.
    /// </summary>
    public void AddAttack(Velravex.AttackType newValue) {
        var index = 36;
        var component = (Velravex.AttackComponent)CreateComponent(index, typeof(Velravex.AttackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttack(Velravex.AttackType newValue) {
        var index = 36;
        var component = (Velravex.AttackComponent)CreateComponent(index, typeof(Velravex.AttackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttack() {
        RemoveComponent(36);
    }

    public Velravex.AttackDirectionAngleOffsetComponent attackDirectionAngleOffset { get { return (Velravex.AttackDirectionAngleOffsetComponent)GetComponent(37); } }
    public bool hasAttackDirectionAngleOffset { get { return HasComponent(37); } }

    /// <summary>
    /// Index 37 holds a float direction angle offset, distinct from the aim position offset at
    /// index 34.
    /// </summary>
    public void AddAttackDirectionAngleOffset(float newValue) {
        var index = 37;
        var component = (Velravex.AttackDirectionAngleOffsetComponent)CreateComponent(index, typeof(Velravex.AttackDirectionAngleOffsetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackDirectionAngleOffset(float newValue) {
        var index = 37;
        var component = (Velravex.AttackDirectionAngleOffsetComponent)CreateComponent(index, typeof(Velravex.AttackDirectionAngleOffsetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackDirectionAngleOffset() {
        RemoveComponent(37);
    }

    public Velravex.AttackDirectionComponent attackDirection { get { return (Velravex.AttackDirectionComponent)GetComponent(38); } }
    public bool hasAttackDirection { get { return HasComponent(38); } }

    /// <summary>
    /// The Vector2 direction is copied in as given. No normalisation happens in this method.
    /// </summary>
    public void AddAttackDirection(UnityEngine.Vector2 newValue) {
        var index = 38;
        var component = (Velravex.AttackDirectionComponent)CreateComponent(index, typeof(Velravex.AttackDirectionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackDirection(UnityEngine.Vector2 newValue) {
        var index = 38;
        var component = (Velravex.AttackDirectionComponent)CreateComponent(index, typeof(Velravex.AttackDirectionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackDirection() {
        RemoveComponent(38);
    }

    /// <summary>
    /// Flag on index 39, using the same guarded pattern.
    /// </summary>
    public bool isAttackDropReady {
        get { return HasComponent(39); }
        set {
            if (value != isAttackDropReady) {
                var index = 39;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : attackDropReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag on index 40. Clearing it removes the component and setting it adds a pooled or fallback
    /// instance.
    /// </summary>
    public bool isAttackIgnoreBuffs {
        get { return HasComponent(40); }
        set {
            if (value != isAttackIgnoreBuffs) {
                var index = 40;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : attackIgnoreBuffsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This component uses index 73, far from its neighbours here. The getter, the has-check and
    /// the add below must all keep that number.
    /// </summary>
    public Velravex.AttackPatternValuesMultiplierComponent attackPatternValuesMultiplier { get { return (Velravex.AttackPatternValuesMultiplierComponent)GetComponent(73); } }
    public bool hasAttackPatternValuesMultiplier { get { return HasComponent(73); } }

    /// <summary>
    /// All three fields (velocity multiplier, the range flag and the range multiplier) are assigned
    /// before AddComponent. The component is attached only once it is fully populated. The range
    /// value is stored even when newUseRangeMultiplier is false.
    /// </summary>
    public void AddAttackPatternValuesMultiplier(float newVelocityMultiplier, bool newUseRangeMultiplier, float newRangeMultiplier) {
        var index = 73;
        var component = (Velravex.AttackPatternValuesMultiplierComponent)CreateComponent(index, typeof(Velravex.AttackPatternValuesMultiplierComponent));
        component.VelocityMultiplier = newVelocityMultiplier;
        component.UseRangeMultiplier = newUseRangeMultiplier;
        component.RangeMultiplier = newRangeMultiplier;
        AddComponent(index, component);
    }
}
