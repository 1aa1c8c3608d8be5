public sealed partial class GameEntity {

    /// <summary>
    /// One shared instance for the whole process. Whenever the pool for index 415 is empty,
    /// isSpawningPointReady falls back to this object, so many entities can hold the very same
    /// object at once. Nothing per-entity may be stored on it.
    /// </summary>
    static readonly Velravex.SpawningPointReadyComponent spawningPointReadyComponent = new Velravex.SpawningPointReadyComponent();

    public bool isSpawningPointReady {
        // The flag has no stored value of its own. It is true exactly when the entity holds a
        // component at index 415, so reading it costs one HasComponent call.
        get { return HasComponent(415); }
        set {
            // Comparing with the current state first makes repeated writes no-ops. Setting true on
            // an entity that already has 415 neither pops the pool nor calls AddComponent a second
            // time. Setting false on an entity without 415 never reaches RemoveComponent.
            if (value != isSpawningPointReady) {
                var index = 415;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A pooled instance is preferred over the shared static. For example, with a
                    // pool count of 2, Pop is used and 1 remains; with a count of 0,
                    // spawningPointReadyComponent is attached instead.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : spawningPointReadyComponent;

                    // The same index 415 is used here, in the getter and in the remove branch.
                    // Changing one of them alone would make the flag read differently from what
                    // was written.
                    AddComponent(index, component);
                } else {
                    // Reached only when the flag goes from true to false, because of the guard
                    // above.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback object for isSpecialAutoUseOnDeath when the pool at index 418 is empty. It is
    /// shared by every entity that receives it this way.
    /// </summary>
    static readonly Velravex.SpecialAutoUseOnDeathComponent specialAutoUseOnDeathComponent = new Velravex.SpecialAutoUseOnDeathComponent();

    public bool isSpecialAutoUseOnDeath {
        // True only while a component sits at index 418.
        get { return HasComponent(418); }
        set {
            // The guard compares with the getter, so a second true or a second false write changes
            // nothing.
            if (value != isSpecialAutoUseOnDeath) {
                var index = 418;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Takes from the 418 pool when it holds anything. Otherwise it uses the static
                    // instance, so enabling the flag never constructs a new object here.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : specialAutoUseOnDeathComponent;

                    AddComponent(index, component);
                } else {
                    // Removal happens only on a true-to-false change.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for index 419, used by isSpecialAutoUseOnRoomEnter when its pool is empty.
    /// </summary>
    static readonly Velravex.SpecialAutoUseOnRoomEnterComponent specialAutoUseOnRoomEnterComponent = new Velravex.SpecialAutoUseOnRoomEnterComponent();

    public bool isSpecialAutoUseOnRoomEnter {
        // Index 419 must match the index in the setter below. The getter and setter are the only
        // places this flag's index appears.
        get { return HasComponent(419); }
        set {
            // Writing the value the entity already has leaves it untouched, so callers may set
            // this flag every frame without adding or removing repeatedly.
            if (value != isSpecialAutoUseOnRoomEnter) {
                var index = 419;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pool first, shared static second. With an empty pool, every entity enabled
                    // this way holds the same object.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : specialAutoUseOnRoomEnterComponent;

                    AddComponent(index, component);
                } else {
                    // Only reached when the entity currently has index 419.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Static fallback for isSpecial at index 420.
    /// </summary>
    static readonly Velravex.SpecialComponent specialComponent = new Velravex.SpecialComponent();

    public bool isSpecial {
        // Reads presence at index 420. This is the same index the setter adds to and removes from.
        get { return HasComponent(420); }
        set {
            // The early comparison prevents a double add when true is assigned twice in a row.
            if (value != isSpecial) {
                var index = 420;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // With a pool count of 0, specialComponent is attached; with a count above 0,
                    // a recycled instance is popped.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : specialComponent;

                    AddComponent(index, component);
                } else {
                    // The true-to-false change detaches index 420.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for the landing-marker flag at index 430. Its index sits out of order among
    /// the neighbouring members, so keep it paired with its own getter and setter.
    /// </summary>
    static readonly Velravex.SpecialMoveJumpingLandingMarkerComponent specialMoveJumpingLandingMarkerComponent = new Velravex.SpecialMoveJumpingLandingMarkerComponent();

    public bool isSpecialMoveJumpingLandingMarker {
        // Presence at index 430 is the flag.
        get { return HasComponent(430); }
        set {
            // The setter acts only on a change of state, so it is idempotent for repeated writes.
            if (value != isSpecialMoveJumpingLandingMarker) {
                var index = 430;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pool at 430 first; if it is empty, the shared
                    // specialMoveJumpingLandingMarkerComponent is used.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : specialMoveJumpingLandingMarkerComponent;

                    AddComponent(index, component);
                } else {
                    // Detaches index 430 when the flag turns false.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for isSpecialMovePerform at index 427.
    /// </summary>
    static readonly Velravex.SpecialMove.SpecialMovePerformComponent specialMovePerformComponent = new Velravex.SpecialMove.SpecialMovePerformComponent();

    public bool isSpecialMovePerform {
        // True while index 427 is present. This is a separate index from isSpecialMovePerforming
        // at 428, so the two flags can be set independently.
        get { return HasComponent(427); }
        set {
            // Guarding on the current value means toggling true to true has no effect on the pool
            // or the entity.
            if (value != isSpecialMovePerform) {
                var index = 427;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Recycled instance if the 427 pool is non-empty, otherwise the shared static.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : specialMovePerformComponent;

                    AddComponent(index, component);
                } else {
                    // Only a real true-to-false change removes 427.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for isSpecialMovePerforming at index 428.
    /// </summary>
    static readonly Velravex.SpecialMove.SpecialMovePerformingComponent specialMovePerformingComponent = new Velravex.SpecialMove.SpecialMovePerformingComponent();

    public bool isSpecialMovePerforming {
        // Reads index 428 only. It is unaffected by whether 427 is set.
        get { return HasComponent(428); }
        set {
            // Same change-only rule: repeated writes of the same value do nothing.
            if (value != isSpecialMovePerforming) {
                var index = 428;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // An empty 428 pool yields the shared specialMovePerformingComponent.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : specialMovePerformingComponent;

                    AddComponent(index, component);
                } else {
                    // Removes 428 on the true-to-false transition.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for isSpecialUse at index 439.
    /// </summary>
    static readonly Velravex.SpecialUseComponent specialUseComponent = new Velravex.SpecialUseComponent();

    public bool isSpecialUse {
        // True while index 439 is present.
        get { return HasComponent(439); }
        set {
            // A write equal to the current state is ignored, so no extra add or remove occurs.
            if (value != isSpecialUse) {
                var index = 439;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pool at 439 first, then the static instance.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : specialUseComponent;

                    AddComponent(index, component);
                } else {
                    // Detaches 439 only when it was present.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for isSponsorsStand at index 441. Index 442 next door belongs to
    /// sponsorsStandView, a separate component with a value.
    /// </summary>
    static readonly Velravex.SponsorsStandComponent sponsorsStandComponent = new Velravex.SponsorsStandComponent();

    public bool isSponsorsStand {
        // Presence at index 441 is the flag.
        get { return HasComponent(441); }
        set {
            // Change-only guard, as in the other flags in this class.
            if (value != isSponsorsStand) {
                var index = 441;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pops from the 441 pool when possible; otherwise attaches the shared
                    // sponsorsStandComponent.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : sponsorsStandComponent;

                    AddComponent(index, component);
                } else {
                    // Removes 441 on a true-to-false change.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Builds a four-field request at index 413 and attaches it with AddComponent. Use
    /// ReplaceSpawnBulletRequest instead when the entity may already carry 413.
    /// </summary>
    public void AddSpawnBulletRequest(Velravex.BulletSpawnData newBulletData, int newOwnerId, UnityEngine.Vector2 newOriginPosition, UnityEngine.Vector2 newDestinationPosition) {
        var index = 413;
        // CreateComponent receives both the index and the concrete type. The cast assumes it
        // returns a SpawnBulletRequestComponent for 413, so the index and the type must stay
        // paired.
        var component = (Velravex.SpawnBulletRequestComponent)CreateComponent(index, typeof(Velravex.SpawnBulletRequestComponent));
        component.BulletData = newBulletData;
        component.OwnerId = newOwnerId;
        component.OriginPosition = newOriginPosition;
        // All four fields are written before the component is attached, so the component is
        // complete by the time AddComponent sees it.
        component.DestinationPosition = newDestinationPosition;
        // Adding is the last step. Moving it above the field assignments would attach a
        // half-filled component.
        AddComponent(index, component);
    }

    /// <summary>
    /// Identical to AddSpawnBulletRequest except for the final ReplaceComponent call. It takes a
    /// freshly created component rather than editing the one already attached.
    /// </summary>
    public void ReplaceSpawnBulletRequest(Velravex.BulletSpawnData newBulletData, int newOwnerId, UnityEngine.Vector2 newOriginPosition, UnityEngine.Vector2 newDestinationPosition) {
        var index = 413;
        var component = (Velravex.SpawnBulletRequestComponent)CreateComponent(index, typeof(Velravex.SpawnBulletRequestComponent));
        component.BulletData = newBulletData;
        component.OwnerId = newOwnerId;
        component.OriginPosition = newOriginPosition;
        component.DestinationPosition = newDestinationPosition;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Index 413 here must match the index in the add and replace methods above.
    /// </summary>
    public void RemoveSpawnBulletRequest() {
        RemoveComponent(413);
    }

    /// <summary>
    /// Casts whatever GetComponent returns for index 416. Check hasSpawnOnDead first rather than
    /// relying on this getter when the component may be absent.
    /// </summary>
    public Velravex.SpawnOnDeadComponent spawnOnDead { get { return (Velravex.SpawnOnDeadComponent)GetComponent(416); } }
    public bool hasSpawnOnDead { get { return HasComponent(416); } }

    /// <summary>
    /// Stores the given data at index 416. The component is created, filled and only then attached.
    /// </summary>
    public void AddSpawnOnDead(Velravex.Data.SpawnOnDeadData newValue) {
        var index = 416;
        var component = (Velravex.SpawnOnDeadComponent)CreateComponent(index, typeof(Velravex.SpawnOnDeadComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces through a new component at 416 rather than mutating the attached one, so code
    /// holding the old component keeps its old Value.
    /// </summary>
    public void ReplaceSpawnOnDead(Velravex.Data.SpawnOnDeadData newValue) {
        var index = 416;
        var component = (Velravex.SpawnOnDeadComponent)CreateComponent(index, typeof(Velravex.SpawnOnDeadComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpawnOnDead() {
        RemoveComponent(416);
    }

    /// <summary>
    /// Getter for index 417. The cast expects SpawnOnDeadParentInfoComponent, which matches the
    /// type created in the add and replace methods below.
    /// </summary>
    public Velravex.SpawnOnDeadParentInfoComponent spawnOnDeadParentInfo { get { return (Velravex.SpawnOnDeadParentInfoComponent)GetComponent(417); } }
    public bool hasSpawnOnDeadParentInfo { get { return HasComponent(417); } }

    /// <summary>
    /// Copies four values into a new component at index 417. DirectionFromParent is stored even
    /// when newUseDirectionFromParent is false; this method sets both fields and never makes one
    /// depend on the other.
    /// </summary>
    public void AddSpawnOnDeadParentInfo(int newParentId, bool newWasFilteredForBeingDead, bool newUseDirectionFromParent, UnityEngine.Vector2 newDirectionFromParent) {
        var index = 417;
        var component = (Velravex.SpawnOnDeadParentInfoComponent)CreateComponent(index, typeof(Velravex.SpawnOnDeadParentInfoComponent));
        component.ParentId = newParentId;
        component.WasFilteredForBeingDead = newWasFilteredForBeingDead;
        component.UseDirectionFromParent = newUseDirectionFromParent;
        component.DirectionFromParent = newDirectionFromParent;
        // Attach after all fields are set, so the parent id and the direction flags arrive
        // together.
        AddComponent(index, component);
    }

    /// <summary>
    /// Same four assignments as AddSpawnOnDeadParentInfo, followed by ReplaceComponent for an
    /// entity that already has 417.
    /// </summary>
    public void ReplaceSpawnOnDeadParentInfo(int newParentId, bool newWasFilteredForBeingDead, bool newUseDirectionFromParent, UnityEngine.Vector2 newDirectionFromParent) {
        var index = 417;
        var component = (Velravex.SpawnOnDeadParentInfoComponent)CreateComponent(index, typeof(Velravex.SpawnOnDeadParentInfoComponent));
        component.ParentId = newParentId;
        component.WasFilteredForBeingDead = newWasFilteredForBeingDead;
        component.UseDirectionFromParent = newUseDirectionFromParent;
        component.DirectionFromParent = newDirectionFromParent;
        ReplaceComponent(index, component);
    }

    public void RemoveSpawnOnDeadParentInfo() {
        RemoveComponent(417);
    }

    /// <summary>
    /// Index 414 backs the spawning-point data. Its ready flag is a separate component at 415, so
    /// data and readiness are set independently.
    /// </summary>
    public Velravex.SpawningPointDataComponent spawningPointData { get { return (Velravex.SpawningPointDataComponent)GetComponent(414); } }
    public bool hasSpawningPointData { get { return HasComponent(414); } }

    /// <summary>
    /// Creates the 414 component, assigns Value, then attaches it.
    /// </summary>
    public void AddSpawningPointData(Velravex.SpawningPointData newValue) {
        var index = 414;
        var component = (Velravex.SpawningPointDataComponent)CreateComponent(index, typeof(Velravex.SpawningPointDataComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 414. The new Value is set on a fresh component before ReplaceComponent.
    /// </summary>
    public void ReplaceSpawningPointData(Velravex.SpawningPointData newValue) {
        var index = 414;
        var component = (Velravex.SpawningPointDataComponent)CreateComponent(index, typeof(Velravex.SpawningPointDataComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpawningPointData() {
        RemoveComponent(414);
    }

    /// <summary>
    /// Getter for index 421. It holds only the integer id passed to the add or replace method.
    /// </summary>
    public Velravex.SpecialDamageBoostAuraFlagComponent specialDamageBoostAuraFlag { get { return (Velravex.SpecialDamageBoostAuraFlagComponent)GetComponent(421); } }
    public bool hasSpecialDamageBoostAuraFlag { get { return HasComponent(421); } }

    /// <summary>
    /// Stores newSpecialEntityId as a plain int, so the component keeps a number rather than a
    /// reference to another entity.
    /// </summary>
    public void AddSpecialDamageBoostAuraFlag(int newSpecialEntityId) {
        var index = 421;
        var component = (Velravex.SpecialDamageBoostAuraFlagComponent)CreateComponent(index, typeof(Velravex.SpecialDamageBoostAuraFlagComponent));
        component.SpecialEntityId = newSpecialEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 421. It swaps in a component carrying the new id.
    /// </summary>
    public void ReplaceSpecialDamageBoostAuraFlag(int newSpecialEntityId) {
        var index = 421;
        var component = (Velravex.SpecialDamageBoostAuraFlagComponent)CreateComponent(index, typeof(Velravex.SpecialDamageBoostAuraFlagComponent));
        component.SpecialEntityId = newSpecialEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialDamageBoostAuraFlag() {
        RemoveComponent(421);
    }

    /// <summary>
    /// Getter for index 422. The stored Value is typed as the ISpecialHandler interface, so any
    /// implementation passed in is kept as given.
    /// </summary>
    public Velravex.SpecialHandlerComponent specialHandler { get { return (Velravex.SpecialHandlerComponent)GetComponent(422); } }
    public bool hasSpecialHandler { get { return HasComponent(422); } }

    /// <summary>
    /// Assigns the handler reference and attaches it at 422.
    /// </summary>
    public void AddSpecialHandler(Velravex.ISpecialHandler newValue) {
        var index = 422;
        var component = (Velravex.SpecialHandlerComponent)CreateComponent(index, typeof(Velravex.SpecialHandlerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 422 with a new handler reference.
    /// </summary>
    public void ReplaceSpecialHandler(Velravex.ISpecialHandler newValue) {
        var index = 422;
        var component = (Velravex.SpecialHandlerComponent)CreateComponent(index, typeof(Velravex.SpecialHandlerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialHandler() {
        RemoveComponent(422);
    }

    /// <summary>
    /// Getter for index 423. It exposes the HashSet reference that was stored when the component
    /// was added or replaced.
    /// </summary>
    public Velravex.SpecialMove.SpecialMoveActorComponent specialMoveActor { get { return (Velravex.SpecialMove.SpecialMoveActorComponent)GetComponent(423); } }
    public bool hasSpecialMoveActor { get { return HasComponent(423); } }

    /// <summary>
    /// The HashSet is a reference type, so the component keeps the caller's set, not a copy. Later
    /// changes to that set by the caller are visible through specialMoveActor.
    /// </summary>
    public void AddSpecialMoveActor(System.Collections.Generic.HashSet<int> newSpecialMoveEntities) {
        var index = 423;
        var component = (Velravex.SpecialMove.SpecialMoveActorComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveActorComponent));
        component.SpecialMoveEntities = newSpecialMoveEntities;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing installs the newly passed set. The previous set object is not cleared here.
    /// </summary>
    public void ReplaceSpecialMoveActor(System.Collections.Generic.HashSet<int> newSpecialMoveEntities) {
        var index = 423;
        var component = (Velravex.SpecialMove.SpecialMoveActorComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveActorComponent));
        component.SpecialMoveEntities = newSpecialMoveEntities;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialMoveActor() {
        RemoveComponent(423);
    }

    /// <summary>
    /// Getter for index 424, the special-move data.
    /// </summary>
    public Velravex.SpecialMove.SpecialMoveComponent specialMove { get { return (Velravex.SpecialMove.SpecialMoveComponent)GetComponent(424); } }
    public bool hasSpecialMove { get { return HasComponent(424); } }

    /// <summary>
    /// Creates the 424 component, sets Value, then attaches it.
    /// </summary>
    public void AddSpecialMove(Velravex.SpecialMoveData newValue) {
        var index = 424;
        var component = (Velravex.SpecialMove.SpecialMoveComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 424.
    /// </summary>
    public void ReplaceSpecialMove(Velravex.SpecialMoveData newValue) {
        var index = 424;
        var component = (Velravex.SpecialMove.SpecialMoveComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialMove() {
        RemoveComponent(424);
    }

    /// <summary>
    /// Destination position lives at 425 and the final position at 426. They are two separate
    /// components, so each can be present without the other.
    /// </summary>
    public Velravex.SpecialMove.SpecialMoveDestinationPositionComponent specialMoveDestinationPosition { get { return (Velravex.SpecialMove.SpecialMoveDestinationPositionComponent)GetComponent(425); } }
    public bool hasSpecialMoveDestinationPosition { get { return HasComponent(425); } }

    /// <summary>
    /// Stores a Vector2 value at 425. Vector2 is a struct, so the component holds its own copy of
    /// the coordinates.
    /// </summary>
    public void AddSpecialMoveDestinationPosition(UnityEngine.Vector2 newValue) {
        var index = 425;
        var component = (Velravex.SpecialMove.SpecialMoveDestinationPositionComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveDestinationPositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 425 with a new copied Vector2.
    /// </summary>
    public void ReplaceSpecialMoveDestinationPosition(UnityEngine.Vector2 newValue) {
        var index = 425;
        var component = (Velravex.SpecialMove.SpecialMoveDestinationPositionComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveDestinationPositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialMoveDestinationPosition() {
        RemoveComponent(425);
    }

    /// <summary>
    /// Getter for index 426.
    /// </summary>
    public Velravex.SpecialMove.SpecialMoveFinalPositionComponent specialMoveFinalPosition { get { return (Velravex.SpecialMove.SpecialMoveFinalPositionComponent)GetComponent(426); } }
    public bool hasSpecialMoveFinalPosition { get { return HasComponent(426); } }

    /// <summary>
    /// Stores a Vector2 at 426. As with 425, the value is copied into the component.
    /// </summary>
    public void AddSpecialMoveFinalPosition(UnityEngine.Vector2 newValue) {
        var index = 426;
        var component = (Velravex.SpecialMove.SpecialMoveFinalPositionComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveFinalPositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 426.
    /// </summary>
    public void ReplaceSpecialMoveFinalPosition(UnityEngine.Vector2 newValue) {
        var index = 426;
        var component = (Velravex.SpecialMove.SpecialMoveFinalPositionComponent)CreateComponent(index, typeof(Velravex.SpecialMove.SpecialMoveFinalPositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialMoveFinalPosition() {
        RemoveComponent(426);
    }

    /// <summary>
    /// Getter for index 429. The landing-marker flag at 430 is a separate component.
    /// </summary>
    public Velravex.SpecialMoveJumpingComponent specialMoveJumping { get { return (Velravex.SpecialMoveJumpingComponent)GetComponent(429); } }
    public bool hasSpecialMoveJumping { get { return HasComponent(429); } }

    /// <summary>
    /// Creates the 429 component with the given jumping data and attaches it.
    /// </summary>
    public void AddSpecialMoveJumping(Velravex.JumpingData newValue) {
        var index = 429;
        var component = (Velravex.SpecialMoveJumpingComponent)CreateComponent(index, typeof(Velravex.SpecialMoveJumpingComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 429.
    /// </summary>
    public void ReplaceSpecialMoveJumping(Velravex.JumpingData newValue) {
        var index = 429;
        var component = (Velravex.SpecialMoveJumpingComponent)CreateComponent(index, typeof(Velravex.SpecialMoveJumpingComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialMoveJumping() {
        RemoveComponent(429);
    }

    /// <summary>
    /// Getter for index 431. Index 431 is rushing, while jumping uses 429.
    /// </summary>
    public Velravex.SpecialMoveRushingComponent specialMoveRushing { get { return (Velravex.SpecialMoveRushingComponent)GetComponent(431); } }
    public bool hasSpecialMoveRushing { get { return HasComponent(431); } }

    /// <summary>
    /// Creates the 431 component, sets Value, then attaches it.
    /// </summary>
    public void AddSpecialMoveRushing(Velravex.Data.RushingData newValue) {
        var index = 431;
        var component = (Velravex.SpecialMoveRushingComponent)CreateComponent(index, typeof(Velravex.SpecialMoveRushingComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 431.
    /// </summary>
    public void ReplaceSpecialMoveRushing(Velravex.Data.RushingData newValue) {
        var index = 431;
        var component = (Velravex.SpecialMoveRushingComponent)CreateComponent(index, typeof(Velravex.SpecialMoveRushingComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialMoveRushing() {
        RemoveComponent(431);
    }

    /// <summary>
    /// Getter for index 432. It holds one pending element id.
    /// </summary>
    public Velravex.SpecialPendingElementComponent specialPendingElement { get { return (Velravex.SpecialPendingElementComponent)GetComponent(432); } }
    public bool hasSpecialPendingElement { get { return HasComponent(432); } }

    /// <summary>
    /// Stores the id as an int at 432. Nothing here checks its range.
    /// </summary>
    public void AddSpecialPendingElement(int newPendingElementId) {
        var index = 432;
        var component = (Velravex.SpecialPendingElementComponent)CreateComponent(index, typeof(Velravex.SpecialPendingElementComponent));
        component.PendingElementId = newPendingElementId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 432, for an entity that already holds a pending id.
    /// </summary>
    public void ReplaceSpecialPendingElement(int newPendingElementId) {
        var index = 432;
        var component = (Velravex.SpecialPendingElementComponent)CreateComponent(index, typeof(Velravex.SpecialPendingElementComponent));
        component.PendingElementId = newPendingElementId;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialPendingElement() {
        RemoveComponent(432);
    }

    /// <summary>
    /// Getter for index 433, a single float.
    /// </summary>
    public Velravex.SpecialsCooldownMultiplierComponent specialsCooldownMultiplier { get { return (Velravex.SpecialsCooldownMultiplierComponent)GetComponent(433); } }
    public bool hasSpecialsCooldownMultiplier { get { return HasComponent(433); } }

    /// <summary>
    /// Stores newValue as given. For example, 0.5f is kept as 0.5f, and zero or negative values are
    /// not rejected by this method.
    /// </summary>
    public void AddSpecialsCooldownMultiplier(float newValue) {
        var index = 433;
        var component = (Velravex.SpecialsCooldownMultiplierComponent)CreateComponent(index, typeof(Velravex.SpecialsCooldownMultiplierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 433. It is the way to change the multiplier once the component exists.
    /// </summary>
    public void ReplaceSpecialsCooldownMultiplier(float newValue) {
        var index = 433;
        var component = (Velravex.SpecialsCooldownMultiplierComponent)CreateComponent(index, typeof(Velravex.SpecialsCooldownMultiplierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialsCooldownMultiplier() {
        RemoveComponent(433);
    }

    /// <summary>
    /// Getter for index 434, which holds a SpecialFactory reference.
    /// </summary>
    public Velravex.SpecialsFactoryComponent specialsFactory { get { return (Velravex.SpecialsFactoryComponent)GetComponent(434); } }
    public bool hasSpecialsFactory { get { return HasComponent(434); } }

    /// <summary>
    /// Stores the factory reference at 434.
    /// </summary>
    public void AddSpecialsFactory(Velravex.Factory.SpecialFactory newValue) {
        var index = 434;
        var component = (Velravex.SpecialsFactoryComponent)CreateComponent(index, typeof(Velravex.SpecialsFactoryComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 434.
    /// </summary>
    public void ReplaceSpecialsFactory(Velravex.Factory.SpecialFactory newValue) {
        var index = 434;
        var component = (Velravex.SpecialsFactoryComponent)CreateComponent(index, typeof(Velravex.SpecialsFactoryComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialsFactory() {
        RemoveComponent(434);
    }

    /// <summary>
    /// Getter for index 435. Its Value is another GameEntity, so the inventory is reached through a
    /// second entity.
    /// </summary>
    public Velravex.SpecialsInventoryComponent specialsInventory { get { return (Velravex.SpecialsInventoryComponent)GetComponent(435); } }
    public bool hasSpecialsInventory { get { return HasComponent(435); } }

    /// <summary>
    /// Keeps a reference to the given entity, not a copy of its components.
    /// </summary>
    public void AddSpecialsInventory(GameEntity newValue) {
        var index = 435;
        var component = (Velravex.SpecialsInventoryComponent)CreateComponent(index, typeof(Velravex.SpecialsInventoryComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 435. It points the component at a different GameEntity.
    /// </summary>
    public void ReplaceSpecialsInventory(GameEntity newValue) {
        var index = 435;
        var component = (Velravex.SpecialsInventoryComponent)CreateComponent(index, typeof(Velravex.SpecialsInventoryComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialsInventory() {
        RemoveComponent(435);
    }

    /// <summary>
    /// Getter for index 437, with Max and Left counters.
    /// </summary>
    public Velravex.SpecialUsageCountComponent specialUsageCount { get { return (Velravex.SpecialUsageCountComponent)GetComponent(437); } }
    public bool hasSpecialUsageCount { get { return HasComponent(437); } }

    /// <summary>
    /// Max and Left are stored exactly as passed. With (3, 3), both read 3; nothing in this method
    /// keeps Left between 0 and Max.
    /// </summary>
    public void AddSpecialUsageCount(int newMax, int newLeft) {
        var index = 437;
        var component = (Velravex.SpecialUsageCountComponent)CreateComponent(index, typeof(Velravex.SpecialUsageCountComponent));
        component.Max = newMax;
        component.Left = newLeft;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 437. Changing either counter means passing both values again.
    /// </summary>
    public void ReplaceSpecialUsageCount(int newMax, int newLeft) {
        var index = 437;
        var component = (Velravex.SpecialUsageCountComponent)CreateComponent(index, typeof(Velravex.SpecialUsageCountComponent));
        component.Max = newMax;
        component.Left = newLeft;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialUsageCount() {
        RemoveComponent(437);
    }

    /// <summary>
    /// Getter for index 438. It has the same Max and Left shape as 437, but it is a separate
    /// component.
    /// </summary>
    public Velravex.SpecialUsagesInRoomComponent specialUsagesInRoom { get { return (Velravex.SpecialUsagesInRoomComponent)GetComponent(438); } }
    public bool hasSpecialUsagesInRoom { get { return HasComponent(438); } }

    /// <summary>
    /// Stores the two counters at 438 as passed, with no comparison between them.
    /// </summary>
    public void AddSpecialUsagesInRoom(int newMax, int newLeft) {
        var index = 438;
        var component = (Velravex.SpecialUsagesInRoomComponent)CreateComponent(index, typeof(Velravex.SpecialUsagesInRoomComponent));
        component.Max = newMax;
        component.Left = newLeft;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 438. Both counters are written together.
    /// </summary>
    public void ReplaceSpecialUsagesInRoom(int newMax, int newLeft) {
        var index = 438;
        var component = (Velravex.SpecialUsagesInRoomComponent)CreateComponent(index, typeof(Velravex.SpecialUsagesInRoomComponent));
        component.Max = newMax;
        component.Left = newLeft;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialUsagesInRoom() {
        RemoveComponent(438);
    }

    /// <summary>
    /// Getter for index 436, which is placed after 437 and 438 in this file but is a separate index
    /// of its own.
    /// </summary>
    public Velravex.SpecialsSettingsComponent specialsSettings { get { return (Velravex.SpecialsSettingsComponent)GetComponent(436); } }
    public bool hasSpecialsSettings { get { return HasComponent(436); } }

    /// <summary>
    /// Creates the 436 component with the settings value and attaches it.
    /// </summary>
    public void AddSpecialsSettings(Velravex.SpecialItemSettings newValue) {
        var index = 436;
        var component = (Velravex.SpecialsSettingsComponent)CreateComponent(index, typeof(Velravex.SpecialsSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 436.
    /// </summary>
    public void ReplaceSpecialsSettings(Velravex.SpecialItemSettings newValue) {
        var index = 436;
        var component = (Velravex.SpecialsSettingsComponent)CreateComponent(index, typeof(Velravex.SpecialsSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialsSettings() {
        RemoveComponent(436);
    }

    /// <summary>
    /// Getter for index 440, holding a SpikeView reference.
    /// </summary>
    public Velravex.SpikeViewComponent spikeView { get { return (Velravex.SpikeViewComponent)GetComponent(440); } }
    public bool hasSpikeView { get { return HasComponent(440); } }

    /// <summary>
    /// Stores the view reference at 440.
    /// </summary>
    public void AddSpikeView(Velravex.SpikeView newValue) {
        var index = 440;
        var component = (Velravex.SpikeViewComponent)CreateComponent(index, typeof(Velravex.SpikeViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 440.
    /// </summary>
    public void ReplaceSpikeView(Velravex.SpikeView newValue) {
        var index = 440;
        var component = (Velravex.SpikeViewComponent)CreateComponent(index, typeof(Velravex.SpikeViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpikeView() {
        RemoveComponent(440);
    }

    /// <summary>
    /// Getter for index 442, the view paired by name with the isSponsorsStand flag at 441.
    /// </summary>
    public Velravex.SponsorsStandViewComponent sponsorsStandView { get { return (Velravex.SponsorsStandViewComponent)GetComponent(442); } }
    public bool hasSponsorsStandView { get { return HasComponent(442); } }

    /// <summary>
    /// Stores the SponsorsStandView reference at 442. This does not set the 441 flag, which must be
    /// set separately.
    /// </summary>
    public void AddSponsorsStandView(Velravex.SponsorsStandView newValue) {
        var index = 442;
        var component = (Velravex.SponsorsStandViewComponent)CreateComponent(index, typeof(Velravex.SponsorsStandViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace form for 442.
    /// </summary>
    public void ReplaceSponsorsStandView(Velravex.SponsorsStandView newValue) {
        var index = 442;
        var component = (Velravex.SponsorsStandViewComponent)CreateComponent(index, typeof(Velravex.SponsorsStandViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes only 442; the isSponsorsStand flag at 441 stays as it was.
    /// </summary>
    public void RemoveSponsorsStandView() {
        RemoveComponent(442);
    }
}
