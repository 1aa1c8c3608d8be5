public sealed partial class GameEntity : Entitas.Entity {
    /// <summary>
    /// Flag properties below fall back to these shared instances when their component pool is
    /// empty. The setters put no data on them, so adding a flag needs no new allocation.
    /// </summary>
    private static readonly Velravex.CooldownDoneComponent cooldownDoneComponent = new Velravex.CooldownDoneComponent();
    private static readonly Velravex.CooldownResetComponent cooldownResetComponent = new Velravex.CooldownResetComponent();
    private static readonly Velravex.CooldownRoomResetComponent cooldownRoomResetComponent = new Velravex.CooldownRoomResetComponent();
    private static readonly Velravex.CooldownRoomsReadyComponent cooldownRoomsReadyComponent = new Velravex.CooldownRoomsReadyComponent();
    private static readonly Velravex.CooldownStartingAsDoneComponent cooldownStartingAsDoneComponent = new Velravex.CooldownStartingAsDoneComponent();
    private static readonly Velravex.CreateAreaOnlyOnActorHit createAreaOnlyOnActorHitComponent = new Velravex.CreateAreaOnlyOnActorHit();
    private static readonly Velravex.DashErrorAddedComponent dashErrorAddedComponent = new Velravex.DashErrorAddedComponent();
    private static readonly Velravex.DashInvincibleComponent dashInvincibleComponent = new Velravex.DashInvincibleComponent();
    private static readonly Velravex.DashingActorActivateDashComponent dashingActorActivateDashComponent = new Velravex.DashingActorActivateDashComponent();
    private static readonly Velravex.DashingActorDashingComponent dashingActorDashingComponent = new Velravex.DashingActorDashingComponent();

    /// <summary>
    /// Attaches the lock list under the ControllableLocks index. It follows the same create, fill,
    /// attach steps used by every valued Add method in this class.
    /// </summary>
    public void AddControllableLocks(System.Collections.Generic.List<string> newValue) {
        // CreateComponent hands back an instance from this index's pool when one is there, or a
        // new one otherwise. A reused object may still hold old field values until the next line
        // overwrites them.
        var index = GameComponentsLookup.ControllableLocks; var component = (Velravex.ControllableLocksComponent)CreateComponent(index, typeof(Velravex.ControllableLocksComponent));
        // The list reference itself is stored. Later changes the caller makes to that list show up
        // on the component without any Replace call, and no change event fires for them.
        component.Value = newValue;
        // Entitas throws if the entity already has this component or is no longer enabled. Callers
        // that may meet an existing lock should use ReplaceControllableLocks instead.
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this when the entity may already carry ControllableLocks. It does not mutate the current
    /// component; it swaps in a freshly created or pooled one.
    /// </summary>
    public void ReplaceControllableLocks(System.Collections.Generic.List<string> newValue) {
        var index = GameComponentsLookup.ControllableLocks; var component = (Velravex.ControllableLocksComponent)CreateComponent(index, typeof(Velravex.ControllableLocksComponent));
        component.Value = newValue;
        // ReplaceComponent adds the component when it is absent, so this is the tolerant choice.
        // When a previous component differs from the new one, Entitas returns the previous one to
        // its pool and raises a replace event.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws when the component is absent, so check hasControllableLocks first
    /// where absence is possible.
    /// </summary>
    public void RemoveControllableLocks() {
        RemoveComponent(GameComponentsLookup.ControllableLocks);
    }

    /// <summary>
    /// GetComponent throws when the component is missing, so read this only after
    /// hasControllingDashLock returns true.
    /// </summary>
    public Velravex.ControllingDashLockComponent controllingDashLock { get { return (Velravex.ControllingDashLockComponent)GetComponent(GameComponentsLookup.ControllingDashLock); } }
    public bool hasControllingDashLock { get { return HasComponent(GameComponentsLookup.ControllingDashLock); } }

    /// <summary>
    /// Only the int id is stored, not an entity reference. Code that needs the controlled entity
    /// must resolve the id itself, and nothing here checks that an entity with that id exists.
    /// </summary>
    public void AddControllingDashLock(int newControllableEntityId) {
        var index = GameComponentsLookup.ControllingDashLock; var component = (Velravex.ControllingDashLockComponent)CreateComponent(index, typeof(Velravex.ControllingDashLockComponent));
        component.ControllableEntityId = newControllableEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component around the given id rather than editing the existing one. Observers
    /// of the replace event therefore see a distinct component instance.
    /// </summary>
    public void ReplaceControllingDashLock(int newControllableEntityId) {
        var index = GameComponentsLookup.ControllingDashLock; var component = (Velravex.ControllingDashLockComponent)CreateComponent(index, typeof(Velravex.ControllingDashLockComponent));
        component.ControllableEntityId = newControllableEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if no ControllingDashLock is present.
    /// </summary>
    public void RemoveControllingDashLock() {
        RemoveComponent(GameComponentsLookup.ControllingDashLock);
    }

    /// <summary>
    /// A data-less flag read as a bool. True means the CooldownDone component is attached; setting
    /// the property adds or removes it.
    /// </summary>
    public bool isCooldownDone {
        get { return HasComponent(GameComponentsLookup.CooldownDone); }
        set {
            // Without this check, setting true twice would call AddComponent on a present
            // component and throw. Setting false on an absent flag would likewise throw in
            // RemoveComponent.
            if (value != isCooldownDone) {
                var index = GameComponentsLookup.CooldownDone;
                if (value) {
                    // The flag path reads the pool directly instead of calling CreateComponent, so
                    // an empty pool never allocates.
                    var componentPool = GetComponentPool(index);
                    // When the pool is empty, the shared static instance is attached. That same
                    // object may then sit on many entities at once.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cooldownDoneComponent;

                    AddComponent(index, component);
                } else {
                    // Removing hands the instance back to Entitas, which may push it into this
                    // index's pool for the next flag set.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a single float. Read only after checking hasCooldownElapsedTime, since GetComponent
    /// throws when the component is absent.
    /// </summary>
    public Velravex.CooldownElapsedTimeComponent cooldownElapsedTime { get { return (Velravex.CooldownElapsedTimeComponent)GetComponent(GameComponentsLookup.CooldownElapsedTime); } }
    public bool hasCooldownElapsedTime { get { return HasComponent(GameComponentsLookup.CooldownElapsedTime); } }

    /// <summary>
    /// Stores the float as given. No clamp or sign check is applied, so a negative value is kept
    /// unchanged.
    /// </summary>
    public void AddCooldownElapsedTime(float newValue) {
        var index = GameComponentsLookup.CooldownElapsedTime; var component = (Velravex.CooldownElapsedTimeComponent)CreateComponent(index, typeof(Velravex.CooldownElapsedTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use when updating a running value each frame. Calling Add on an entity that already has it
    /// would throw.
    /// </summary>
    public void ReplaceCooldownElapsedTime(float newValue) {
        var index = GameComponentsLookup.CooldownElapsedTime; var component = (Velravex.CooldownElapsedTimeComponent)CreateComponent(index, typeof(Velravex.CooldownElapsedTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCooldownElapsedTime() {
        RemoveComponent(GameComponentsLookup.CooldownElapsedTime);
    }

    /// <summary>
    /// Both fields are references to Unity objects. The component owns neither, and destroying the
    /// prefab or sprite elsewhere leaves these references pointing at a destroyed object.
    /// </summary>
    public Velravex.CooldownReadyEffectComponent cooldownReadyEffect { get { return (Velravex.CooldownReadyEffectComponent)GetComponent(GameComponentsLookup.CooldownReadyEffect); } }
    public bool hasCooldownReadyEffect { get { return HasComponent(GameComponentsLookup.CooldownReadyEffect); } }

    /// <summary>
    /// EffectPrefab and EffectIcon are set together. Passing null for either is stored without
    /// complaint.
    /// </summary>
    public void AddCooldownReadyEffect(Velravex.CooldownReadyEffectView newEffectPrefab, UnityEngine.Sprite newEffectIcon) {
        var index = GameComponentsLookup.CooldownReadyEffect; var component = (Velravex.CooldownReadyEffectComponent)CreateComponent(index, typeof(Velravex.CooldownReadyEffectComponent));
        component.EffectPrefab = newEffectPrefab;
        component.EffectIcon = newEffectIcon;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component carrying both references. Each Replace call must pass both values
    /// again, because nothing is copied over from the old component.
    /// </summary>
    public void ReplaceCooldownReadyEffect(Velravex.CooldownReadyEffectView newEffectPrefab, UnityEngine.Sprite newEffectIcon) {
        var index = GameComponentsLookup.CooldownReadyEffect; var component = (Velravex.CooldownReadyEffectComponent)CreateComponent(index, typeof(Velravex.CooldownReadyEffectComponent));
        component.EffectPrefab = newEffectPrefab;
        component.EffectIcon = newEffectIcon;
        ReplaceComponent(index, component);
    }

    public void RemoveCooldownReadyEffect() {
        RemoveComponent(GameComponentsLookup.CooldownReadyEffect);
    }

    /// <summary>
    /// Same add-or-remove flag pattern as isCooldownDone. Setting true when already set does
    /// nothing.
    /// </summary>
    public bool isCooldownReset {
        get { return HasComponent(GameComponentsLookup.CooldownReset); }
        set {
            // Guards against the duplicate-add or missing-remove exceptions from Entitas.
            if (value != isCooldownReset) {
                var index = GameComponentsLookup.CooldownReset;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cooldownResetComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for CooldownRoomReset. Its index is separate from CooldownReset, so an entity can carry
    /// either flag, both or neither.
    /// </summary>
    public bool isCooldownRoomReset {
        get { return HasComponent(GameComponentsLookup.CooldownRoomReset); }
        set {
            // Skips the call when the state is unchanged, so repeated sets are harmless.
            if (value != isCooldownRoomReset) {
                var index = GameComponentsLookup.CooldownRoomReset;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cooldownRoomResetComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Pairs a current count with a maximum. Read only when hasCooldownRoomsProgress is true.
    /// </summary>
    public Velravex.CooldownRoomsProgressComponent cooldownRoomsProgress { get { return (Velravex.CooldownRoomsProgressComponent)GetComponent(GameComponentsLookup.CooldownRoomsProgress); } }
    public bool hasCooldownRoomsProgress { get { return HasComponent(GameComponentsLookup.CooldownRoomsProgress); } }

    /// <summary>
    /// Values are stored unchecked. For example, AddCooldownRoomsProgress(7, 5) keeps Current 7 and
    /// Max 5 with no clamping, so any ordering rule must be kept by the caller.
    /// </summary>
    public void AddCooldownRoomsProgress(int newCurrent, int newMax) {
        var index = GameComponentsLookup.CooldownRoomsProgress; var component = (Velravex.CooldownRoomsProgressComponent)CreateComponent(index, typeof(Velravex.CooldownRoomsProgressComponent));
        component.Current = newCurrent;
        component.Max = newMax;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both numbers must be passed on every update, since the old component's values are not
    /// carried over. To advance from (2, 5) to (3, 5), call ReplaceCooldownRoomsProgress(3, 5).
    /// </summary>
    public void ReplaceCooldownRoomsProgress(int newCurrent, int newMax) {
        var index = GameComponentsLookup.CooldownRoomsProgress; var component = (Velravex.CooldownRoomsProgressComponent)CreateComponent(index, typeof(Velravex.CooldownRoomsProgressComponent));
        component.Current = newCurrent;
        component.Max = newMax;
        ReplaceComponent(index, component);
    }

    public void RemoveCooldownRoomsProgress() {
        RemoveComponent(GameComponentsLookup.CooldownRoomsProgress);
    }

    /// <summary>
    /// Flag for CooldownRoomsReady, separate from the progress component. Setting it does not read
    /// or change Current and Max.
    /// </summary>
    public bool isCooldownRoomsReady {
        get { return HasComponent(GameComponentsLookup.CooldownRoomsReady); }
        set {
            // Equality check prevents Entitas exceptions on redundant sets.
            if (value != isCooldownRoomsReady) {
                var index = GameComponentsLookup.CooldownRoomsReady;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cooldownRoomsReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for CooldownStartingAsDone, using the same pooled or shared-instance add path as the
    /// other flags.
    /// </summary>
    public bool isCooldownStartingAsDone {
        get { return HasComponent(GameComponentsLookup.CooldownStartingAsDone); }
        set {
            // Redundant sets are ignored here.
            if (value != isCooldownStartingAsDone) {
                var index = GameComponentsLookup.CooldownStartingAsDone;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cooldownStartingAsDoneComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a single float, kept on a separate index from CooldownElapsedTime. Each has its own
    /// Add, Replace and Remove calls.
    /// </summary>
    public Velravex.CooldownTimeComponent cooldownTime { get { return (Velravex.CooldownTimeComponent)GetComponent(GameComponentsLookup.CooldownTime); } }
    public bool hasCooldownTime { get { return HasComponent(GameComponentsLookup.CooldownTime); } }

    /// <summary>
    /// Stores the float unchecked, so zero or negative values are accepted.
    /// </summary>
    public void AddCooldownTime(float newValue) {
        var index = GameComponentsLookup.CooldownTime; var component = (Velravex.CooldownTimeComponent)CreateComponent(index, typeof(Velravex.CooldownTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with a new component carrying the given value; it adds the component if none was
    /// present.
    /// </summary>
    public void ReplaceCooldownTime(float newValue) {
        var index = GameComponentsLookup.CooldownTime; var component = (Velravex.CooldownTimeComponent)CreateComponent(index, typeof(Velravex.CooldownTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no CooldownTime.
    /// </summary>
    public void RemoveCooldownTime() {
        RemoveComponent(GameComponentsLookup.CooldownTime);
    }

    /// <summary>
    /// The component type lives in the RoomCounterComponents namespace while its settings type
    /// lives in Velravex. Its fields are lower-case, unlike most components here.
    /// </summary>
    public RoomCounterComponents.CounterComponent counter { get { return (RoomCounterComponents.CounterComponent)GetComponent(GameComponentsLookup.Counter); } }
    public bool hasCounter { get { return HasComponent(GameComponentsLookup.Counter); } }

    /// <summary>
    /// All three values are written before attaching, so systems reacting to the add see a fully
    /// filled component. The two floats are stored as passed, with no range checks.
    /// </summary>
    public void AddCounter(Velravex.CounterSettings newSettings, float newTimeElapsed, float newTickCounter) {
        var index = GameComponentsLookup.Counter; var component = (RoomCounterComponents.CounterComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterComponent));
        component.settings = newSettings;
        component.timeElapsed = newTimeElapsed;
        component.tickCounter = newTickCounter;
        AddComponent(index, component);
    }

    /// <summary>
    /// The settings reference and both floats must all be supplied again. For example, to change
    /// only timeElapsed, pass the current settings and tickCounter unchanged.
    /// </summary>
    public void ReplaceCounter(Velravex.CounterSettings newSettings, float newTimeElapsed, float newTickCounter) {
        var index = GameComponentsLookup.Counter; var component = (RoomCounterComponents.CounterComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterComponent));
        component.settings = newSettings;
        component.timeElapsed = newTimeElapsed;
        component.tickCounter = newTickCounter;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no Counter component is present.
    /// </summary>
    public void RemoveCounter() {
        RemoveComponent(GameComponentsLookup.Counter);
    }

    /// <summary>
    /// Holds a currency choice, a value and a min/max pair. Read only when hasCounterReward is
    /// true.
    /// </summary>
    public RoomCounterComponents.CounterRewardComponent counterReward { get { return (RoomCounterComponents.CounterRewardComponent)GetComponent(GameComponentsLookup.CounterReward); } }
    public bool hasCounterReward { get { return HasComponent(GameComponentsLookup.CounterReward); } }

    /// <summary>
    /// Nothing ties Value to the range. AddCounterReward(c, 12, 1, 10) stores Value 12 with
    /// MinValue 1 and MaxValue 10, so clamping, if wanted, must happen before the call.
    /// </summary>
    public void AddCounterReward(Velravex.CounterCurrencyReward newCurrency, int newValue, int newMinValue, int newMaxValue) {
        var index = GameComponentsLookup.CounterReward; var component = (RoomCounterComponents.CounterRewardComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterRewardComponent));
        component.Currency = newCurrency;
        component.Value = newValue;
        component.MinValue = newMinValue;
        component.MaxValue = newMaxValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component from all four arguments; no field is inherited from the old one.
    /// </summary>
    public void ReplaceCounterReward(Velravex.CounterCurrencyReward newCurrency, int newValue, int newMinValue, int newMaxValue) {
        var index = GameComponentsLookup.CounterReward; var component = (RoomCounterComponents.CounterRewardComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterRewardComponent));
        component.Currency = newCurrency;
        component.Value = newValue;
        component.MinValue = newMinValue;
        component.MaxValue = newMaxValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if CounterReward is absent.
    /// </summary>
    public void RemoveCounterReward() {
        RemoveComponent(GameComponentsLookup.CounterReward);
    }

    /// <summary>
    /// Same four fields as CounterReward but on its own index, so one entity can carry both
    /// components with different values.
    /// </summary>
    public RoomCounterComponents.CounterRewardGivenComponent counterRewardGiven { get { return (RoomCounterComponents.CounterRewardGivenComponent)GetComponent(GameComponentsLookup.CounterRewardGiven); } }
    public bool hasCounterRewardGiven { get { return HasComponent(GameComponentsLookup.CounterRewardGiven); } }

    /// <summary>
    /// Values are stored unchecked, just as in AddCounterReward.
    /// </summary>
    public void AddCounterRewardGiven(Velravex.CounterCurrencyReward newCurrency, int newValue, int newMinValue, int newMaxValue) {
        var index = GameComponentsLookup.CounterRewardGiven; var component = (RoomCounterComponents.CounterRewardGivenComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterRewardGivenComponent));
        component.Currency = newCurrency;
        component.Value = newValue;
        component.MinValue = newMinValue;
        component.MaxValue = newMaxValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when it is absent, otherwise replaces it with a new instance.
    /// </summary>
    public void ReplaceCounterRewardGiven(Velravex.CounterCurrencyReward newCurrency, int newValue, int newMinValue, int newMaxValue) {
        var index = GameComponentsLookup.CounterRewardGiven; var component = (RoomCounterComponents.CounterRewardGivenComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterRewardGivenComponent));
        component.Currency = newCurrency;
        component.Value = newValue;
        component.MinValue = newMinValue;
        component.MaxValue = newMaxValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if CounterRewardGiven is absent.
    /// </summary>
    public void RemoveCounterRewardGiven() {
        RemoveComponent(GameComponentsLookup.CounterRewardGiven);
    }

    /// <summary>
    /// Like Counter but without tickCounter. Read only when hasCounterTick is true.
    /// </summary>
    public RoomCounterComponents.CounterTickComponent counterTick { get { return (RoomCounterComponents.CounterTickComponent)GetComponent(GameComponentsLookup.CounterTick); } }
    public bool hasCounterTick { get { return HasComponent(GameComponentsLookup.CounterTick); } }

    /// <summary>
    /// Stores the settings reference and elapsed time as given.
    /// </summary>
    public void AddCounterTick(Velravex.CounterSettings newSettings, float newTimeElapsed) {
        var index = GameComponentsLookup.CounterTick; var component = (RoomCounterComponents.CounterTickComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterTickComponent));
        component.settings = newSettings;
        component.timeElapsed = newTimeElapsed;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are required on every replace.
    /// </summary>
    public void ReplaceCounterTick(Velravex.CounterSettings newSettings, float newTimeElapsed) {
        var index = GameComponentsLookup.CounterTick; var component = (RoomCounterComponents.CounterTickComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterTickComponent));
        component.settings = newSettings;
        component.timeElapsed = newTimeElapsed;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if CounterTick is absent.
    /// </summary>
    public void RemoveCounterTick() {
        RemoveComponent(GameComponentsLookup.CounterTick);
    }

    /// <summary>
    /// Holds an interface reference, so any implementation of ICounterView can be attached.
    /// </summary>
    public RoomCounterComponents.CounterViewComponent counterView { get { return (RoomCounterComponents.CounterViewComponent)GetComponent(GameComponentsLookup.CounterView); } }
    public bool hasCounterView { get { return HasComponent(GameComponentsLookup.CounterView); } }

    /// <summary>
    /// A null view is stored as-is and will only surface when something calls through it.
    /// </summary>
    public void AddCounterView(Velravex.ICounterView newView) {
        var index = GameComponentsLookup.CounterView; var component = (RoomCounterComponents.CounterViewComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterViewComponent));
        component.View = newView;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a component that points at a different view; the old view object itself is left
    /// untouched.
    /// </summary>
    public void ReplaceCounterView(Velravex.ICounterView newView) {
        var index = GameComponentsLookup.CounterView; var component = (RoomCounterComponents.CounterViewComponent)CreateComponent(index, typeof(RoomCounterComponents.CounterViewComponent));
        component.View = newView;
        ReplaceComponent(index, component);
    }

    public void RemoveCounterView() {
        RemoveComponent(GameComponentsLookup.CounterView);
    }

    /// <summary>
    /// Holds an ICreatableView reference. Read only after checking hasCreatableView.
    /// </summary>
    public Velravex.CreatableViewComponent creatableView { get { return (Velravex.CreatableViewComponent)GetComponent(GameComponentsLookup.CreatableView); } }
    public bool hasCreatableView { get { return HasComponent(GameComponentsLookup.CreatableView); } }

    /// <summary>
    /// Stores the reference without validation.
    /// </summary>
    public void AddCreatableView(Velravex.ICreatableView newValue) {
        var index = GameComponentsLookup.CreatableView; var component = (Velravex.CreatableViewComponent)CreateComponent(index, typeof(Velravex.CreatableViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCreatableView(Velravex.ICreatableView newValue) {
        var index = GameComponentsLookup.CreatableView; var component = (Velravex.CreatableViewComponent)CreateComponent(index, typeof(Velravex.CreatableViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if CreatableView is absent.
    /// </summary>
    public void RemoveCreatableView() {
        RemoveComponent(GameComponentsLookup.CreatableView);
    }

    /// <summary>
    /// Flag for CreateAreaOnlyOnActorHit. Its shared fallback instance is typed
    /// Velravex.CreateAreaOnlyOnActorHit.
    /// </summary>
    public bool isCreateAreaOnlyOnActorHit {
        get { return HasComponent(GameComponentsLookup.CreateAreaOnlyOnActorHit); }
        set {
            // Redundant sets are skipped to avoid Entitas exceptions.
            if (value != isCreateAreaOnlyOnActorHit) {
                var index = GameComponentsLookup.CreateAreaOnlyOnActorHit;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : createAreaOnlyOnActorHitComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Pairs the area data with the team it targets.
    /// </summary>
    public Velravex.DamageAreaComponent damageArea { get { return (Velravex.DamageAreaComponent)GetComponent(GameComponentsLookup.DamageArea); } }
    public bool hasDamageArea { get { return HasComponent(GameComponentsLookup.DamageArea); } }

    /// <summary>
    /// Both values are stored as passed; nothing checks that the data fits the team.
    /// </summary>
    public void AddDamageArea(Velravex.DamageAreaData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.DamageArea; var component = (Velravex.DamageAreaComponent)CreateComponent(index, typeof(Velravex.DamageAreaComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments must be supplied again on each replace.
    /// </summary>
    public void ReplaceDamageArea(Velravex.DamageAreaData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.DamageArea; var component = (Velravex.DamageAreaComponent)CreateComponent(index, typeof(Velravex.DamageAreaComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageArea() {
        RemoveComponent(GameComponentsLookup.DamageArea);
    }

    /// <summary>
    /// An int amount plus a targeted team. Read only when hasDamage is true.
    /// </summary>
    public Velravex.DamageComponent damage { get { return (Velravex.DamageComponent)GetComponent(GameComponentsLookup.Damage); } }
    public bool hasDamage { get { return HasComponent(GameComponentsLookup.Damage); } }

    /// <summary>
    /// Sign and size are not checked, so zero or negative amounts are stored unchanged.
    /// </summary>
    public void AddDamage(int newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.Damage; var component = (Velravex.DamageComponent)CreateComponent(index, typeof(Velravex.DamageComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a new amount does not add to the previous one. ReplaceDamage(5, t) after
    /// AddDamage(3, t) leaves 5, not 8.
    /// </summary>
    public void ReplaceDamage(int newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.Damage; var component = (Velravex.DamageComponent)CreateComponent(index, typeof(Velravex.DamageComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveDamage() {
        RemoveComponent(GameComponentsLookup.Damage);
    }

    /// <summary>
    /// Holds an IDamageView reference; read only when hasDamageView is true.
    /// </summary>
    public Velravex.DamageViewComponent damageView { get { return (Velravex.DamageViewComponent)GetComponent(GameComponentsLookup.DamageView); } }
    public bool hasDamageView { get { return HasComponent(GameComponentsLookup.DamageView); } }

    /// <summary>
    /// A null view is accepted and stored.
    /// </summary>
    public void AddDamageView(Velravex.IDamageView newValue) {
        var index = GameComponentsLookup.DamageView; var component = (Velravex.DamageViewComponent)CreateComponent(index, typeof(Velravex.DamageViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDamageView(Velravex.IDamageView newValue) {
        var index = GameComponentsLookup.DamageView; var component = (Velravex.DamageViewComponent)CreateComponent(index, typeof(Velravex.DamageViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageView() {
        RemoveComponent(GameComponentsLookup.DamageView);
    }

    /// <summary>
    /// LayerMask is a Unity struct, so the stored value is a copy. Later edits to the caller's mask
    /// do not reach this component.
    /// </summary>
    public Velravex.DashCheckLayerComponent dashCheckLayer { get { return (Velravex.DashCheckLayerComponent)GetComponent(GameComponentsLookup.DashCheckLayer); } }
    public bool hasDashCheckLayer { get { return HasComponent(GameComponentsLookup.DashCheckLayer); } }

    /// <summary>
    /// Stores the mask; an empty mask is stored like any other.
    /// </summary>
    public void AddDashCheckLayer(UnityEngine.LayerMask newValue) {
        var index = GameComponentsLookup.DashCheckLayer; var component = (Velravex.DashCheckLayerComponent)CreateComponent(index, typeof(Velravex.DashCheckLayerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A Replace call is needed for a mask change to reach the component, since it holds its own
    /// copy.
    /// </summary>
    public void ReplaceDashCheckLayer(UnityEngine.LayerMask newValue) {
        var index = GameComponentsLookup.DashCheckLayer; var component = (Velravex.DashCheckLayerComponent)CreateComponent(index, typeof(Velravex.DashCheckLayerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDashCheckLayer() {
        RemoveComponent(GameComponentsLookup.DashCheckLayer);
    }

    /// <summary>
    /// Carries six dash settings in one component. Read only when hasDash is true.
    /// </summary>
    public Velravex.DashComponent dash { get { return (Velravex.DashComponent)GetComponent(GameComponentsLookup.Dash); } }
    public bool hasDash { get { return HasComponent(GameComponentsLookup.Dash); } }

    /// <summary>
    /// All six values are stored unchecked and unrelated to each other. For example,
    /// DashErrorWindow may exceed DashWindowDuration, and Duration may be zero, without any
    /// complaint here.
    /// </summary>
    public void AddDash(float newDuration, float newMovementForceMultiplier, int newCollisionLayer, float newStopAnimationOffset, float newDashWindowDuration, float newDashErrorWindow) {
        var index = GameComponentsLookup.Dash; var component = (Velravex.DashComponent)CreateComponent(index, typeof(Velravex.DashComponent));
        component.Duration = newDuration;
        component.MovementForceMultiplier = newMovementForceMultiplier;
        component.CollisionLayer = newCollisionLayer;
        component.StopAnimationOffset = newStopAnimationOffset;
        component.DashWindowDuration = newDashWindowDuration;
        component.DashErrorWindow = newDashErrorWindow;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field must be passed again, so changing only Duration still needs the other five
    /// current values.
    /// </summary>
    public void ReplaceDash(float newDuration, float newMovementForceMultiplier, int newCollisionLayer, float newStopAnimationOffset, float newDashWindowDuration, float newDashErrorWindow) {
        var index = GameComponentsLookup.Dash; var component = (Velravex.DashComponent)CreateComponent(index, typeof(Velravex.DashComponent));
        component.Duration = newDuration;
        component.MovementForceMultiplier = newMovementForceMultiplier;
        component.CollisionLayer = newCollisionLayer;
        component.StopAnimationOffset = newStopAnimationOffset;
        component.DashWindowDuration = newDashWindowDuration;
        component.DashErrorWindow = newDashErrorWindow;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if Dash is absent.
    /// </summary>
    public void RemoveDash() {
        RemoveComponent(GameComponentsLookup.Dash);
    }

    /// <summary>
    /// Flag for DashErrorAdded, using the same add-or-remove pattern as the other flags.
    /// </summary>
    public bool isDashErrorAdded {
        get { return HasComponent(GameComponentsLookup.DashErrorAdded); }
        set {
            // Skips redundant sets so a second true or a false on an absent flag does not throw.
            if (value != isDashErrorAdded) {
                var index = GameComponentsLookup.DashErrorAdded;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dashErrorAddedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for DashInvincible. True means the component is attached; nothing here times its
    /// removal.
    /// </summary>
    public bool isDashInvincible {
        get { return HasComponent(GameComponentsLookup.DashInvincible); }
        set {
            // Repeated sets are ignored rather than throwing.
            if (value != isDashInvincible) {
                var index = GameComponentsLookup.DashInvincible;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dashInvincibleComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds an int tick count. Read only when hasDashLeftTicks is true.
    /// </summary>
    public Velravex.DashLeftTicksComponent dashLeftTicks { get { return (Velravex.DashLeftTicksComponent)GetComponent(GameComponentsLookup.DashLeftTicks); } }
    public bool hasDashLeftTicks { get { return HasComponent(GameComponentsLookup.DashLeftTicks); } }

    /// <summary>
    /// Stores the count unchecked, so negative values are kept.
    /// </summary>
    public void AddDashLeftTicks(int newValue) {
        var index = GameComponentsLookup.DashLeftTicks; var component = (Velravex.DashLeftTicksComponent)CreateComponent(index, typeof(Velravex.DashLeftTicksComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For a countdown, callers write the lowered value back through this method. For example,
    /// reading 3 and calling ReplaceDashLeftTicks(2).
    /// </summary>
    public void ReplaceDashLeftTicks(int newValue) {
        var index = GameComponentsLookup.DashLeftTicks; var component = (Velravex.DashLeftTicksComponent)CreateComponent(index, typeof(Velravex.DashLeftTicksComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDashLeftTicks() {
        RemoveComponent(GameComponentsLookup.DashLeftTicks);
    }

    /// <summary>
    /// Holds an IDashView reference; read only after checking hasDashView.
    /// </summary>
    public Velravex.DashViewComponent dashView { get { return (Velravex.DashViewComponent)GetComponent(GameComponentsLookup.DashView); } }
    public bool hasDashView { get { return HasComponent(GameComponentsLookup.DashView); } }

    /// <summary>
    /// A null view is stored without complaint.
    /// </summary>
    public void AddDashView(Velravex.IDashView newValue) {
        var index = GameComponentsLookup.DashView; var component = (Velravex.DashViewComponent)CreateComponent(index, typeof(Velravex.DashViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDashView(Velravex.IDashView newValue) {
        var index = GameComponentsLookup.DashView; var component = (Velravex.DashViewComponent)CreateComponent(index, typeof(Velravex.DashViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDashView() {
        RemoveComponent(GameComponentsLookup.DashView);
    }

    /// <summary>
    /// Flag for DashingActorActivateDash, kept separate from DashingActorDashing, so both flags can
    /// be set together.
    /// </summary>
    public bool isDashingActorActivateDash {
        get { return HasComponent(GameComponentsLookup.DashingActorActivateDash); }
        set {
            // Equality check prevents duplicate-add and missing-remove exceptions.
            if (value != isDashingActorActivateDash) {
                var index = GameComponentsLookup.DashingActorActivateDash;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dashingActorActivateDashComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The component type has no Component suffix. It stores an entity id, not a reference.
    /// </summary>
    public Velravex.DashingActor dashingActor { get { return (Velravex.DashingActor)GetComponent(GameComponentsLookup.DashingActor); } }
    public bool hasDashingActor { get { return HasComponent(GameComponentsLookup.DashingActor); } }

    /// <summary>
    /// Only the int id is kept, and nothing checks that it names a live entity.
    /// </summary>
    public void AddDashingActor(int newDashEntityId) {
        var index = GameComponentsLookup.DashingActor; var component = (Velravex.DashingActor)CreateComponent(index, typeof(Velravex.DashingActor));
        component.DashEntityId = newDashEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points the actor at a different id by swapping in a new component.
    /// </summary>
    public void ReplaceDashingActor(int newDashEntityId) {
        var index = GameComponentsLookup.DashingActor; var component = (Velravex.DashingActor)CreateComponent(index, typeof(Velravex.DashingActor));
        component.DashEntityId = newDashEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDashingActor() {
        RemoveComponent(GameComponentsLookup.DashingActor);
    }

    /// <summary>
    /// Flag for DashingActorDashing, with the same pooled or shared-instance add path as the other
    /// flags.
    /// </summary>
    public bool isDashingActorDashing {
        get { return HasComponent(GameComponentsLookup.DashingActorDashing); }
        set {
            // Redundant sets are skipped.
            if (value != isDashingActorDashing) {
                var index = GameComponentsLookup.DashingActorDashing;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dashingActorDashingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a GameObject reference to the prefab. The prefab is not instantiated or owned by this
    /// component.
    /// </summary>
    public Velravex.DazeAreaPrefabComponent dazeAreaPrefab { get { return (Velravex.DazeAreaPrefabComponent)GetComponent(GameComponentsLookup.DazeAreaPrefab); } }
    public bool hasDazeAreaPrefab { get { return HasComponent(GameComponentsLookup.DazeAreaPrefab); } }

    /// <summary>
    /// Stores the reference; null is accepted.
    /// </summary>
    public void AddDazeAreaPrefab(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.DazeAreaPrefab; var component = (Velravex.DazeAreaPrefabComponent)CreateComponent(index, typeof(Velravex.DazeAreaPrefabComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDazeAreaPrefab(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.DazeAreaPrefab; var component = (Velravex.DazeAreaPrefabComponent)CreateComponent(index, typeof(Velravex.DazeAreaPrefabComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazeAreaPrefab() {
        RemoveComponent(GameComponentsLookup.DazeAreaPrefab);
    }

    /// <summary>
    /// Holds an int id only. Reading it throws unless hasDazedAreaId is true.
    /// </summary>
    public Velravex.DazedAreaIdComponent dazedAreaId { get { return (Velravex.DazedAreaIdComponent)GetComponent(GameComponentsLookup.DazedAreaId); } }
    public bool hasDazedAreaId { get { return HasComponent(GameComponentsLookup.DazedAreaId); } }

    /// <summary>
    /// The id is stored unchecked, so zero and negative values are kept as given.
    /// </summary>
    public void AddDazedAreaId(int newValue) {
        var index = GameComponentsLookup.DazedAreaId; var component = (Velravex.DazedAreaIdComponent)CreateComponent(index, typeof(Velravex.DazedAreaIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points the entity at another id with a new component instance.
    /// </summary>
    public void ReplaceDazedAreaId(int newValue) {
        var index = GameComponentsLookup.DazedAreaId; var component = (Velravex.DazedAreaIdComponent)CreateComponent(index, typeof(Velravex.DazedAreaIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if DazedAreaId is absent, so check hasDazedAreaId first when unsure.
    /// </summary>
    public void RemoveDazedAreaId() {
        RemoveComponent(GameComponentsLookup.DazedAreaId);
    }
}
