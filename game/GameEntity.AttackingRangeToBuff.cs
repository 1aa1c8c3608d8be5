public sealed partial class GameEntity {

    /// <summary>
    /// Detaches the component at the AttackingRandomProjectilesPatterns index. As with the other
    /// Remove methods, it goes by lookup index alone, so no field values are needed.
    /// </summary>
    public void RemoveAttackingRandomProjectilesPatterns() {
        RemoveComponent(GameComponentsLookup.AttackingRandomProjectilesPatterns);
    }

    /// <summary>
    /// Fetches whatever sits at the AttackingRange index and casts it to
    /// Velravex.AttackingRangeComponent. The cast assumes that slot holds this exact type. Callers
    /// that cannot be sure the component is attached can check hasAttackingRange before reading
    /// Value.
    /// </summary>
    public Velravex.AttackingRangeComponent attackingRange { get { return (Velravex.AttackingRangeComponent)GetComponent(GameComponentsLookup.AttackingRange); } }

    /// <summary>
    /// True whenever any component occupies the AttackingRange index, whatever its Value; a range
    /// of 0 still counts as present.
    /// </summary>
    public bool hasAttackingRange { get { return HasComponent(GameComponentsLookup.AttackingRange); } }

    /// <summary>
    /// Gets an instance from CreateComponent for this index and concrete type, writes Value, and
    /// only then calls AddComponent, so the component is fully filled before it is attached to the
    /// entity. Example: AddAttackingRange(6.5f) followed by attackingRange.Value reads 6.5.
    /// </summary>
    public void AddAttackingRange(float newValue) {
        var index = GameComponentsLookup.AttackingRange;
        var component = (Velravex.AttackingRangeComponent)CreateComponent(index, typeof(Velravex.AttackingRangeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component through CreateComponent, sets Value and passes it to
    /// ReplaceComponent, rather than writing into the instance already attached. Example: after
    /// AddAttackingRange(3f), calling ReplaceAttackingRange(4f) leaves attackingRange.Value at 4,
    /// held by a different component object than before.
    /// </summary>
    public void ReplaceAttackingRange(float newValue) {
        var index = GameComponentsLookup.AttackingRange;
        var component = (Velravex.AttackingRangeComponent)CreateComponent(index, typeof(Velravex.AttackingRangeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes by the AttackingRange index; afterwards hasAttackingRange reads false until Add or
    /// Replace is called again.
    /// </summary>
    public void RemoveAttackingRange() {
        RemoveComponent(GameComponentsLookup.AttackingRange);
    }

    /// <summary>
    /// AttackingRanged is its own index and component type, separate from AttackingRange above;
    /// having one says nothing about the other.
    /// </summary>
    public Velravex.AttackingRangedComponent attackingRanged { get { return (Velravex.AttackingRangedComponent)GetComponent(GameComponentsLookup.AttackingRanged); } }

    public bool hasAttackingRanged { get { return HasComponent(GameComponentsLookup.AttackingRanged); } }

    /// <summary>
    /// Writes all three fields, Velocity, Boomerang and SmartBulletData, before AddComponent, so
    /// none keeps a value left over in the instance returned by CreateComponent. SmartBulletData is
    /// assigned as passed in, with no copy made here.
    /// </summary>
    public void AddAttackingRanged(float newVelocity, bool newBoomerang, Velravex.SmartBulletData newSmartBulletData) {
        var index = GameComponentsLookup.AttackingRanged;
        var component = (Velravex.AttackingRangedComponent)CreateComponent(index, typeof(Velravex.AttackingRangedComponent));
        component.Velocity = newVelocity;
        component.Boomerang = newBoomerang;
        component.SmartBulletData = newSmartBulletData;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field has to be given again, because the new component starts from CreateComponent
    /// rather than from the attached one. To change only Velocity, pass the current
    /// attackingRanged.Boomerang and attackingRanged.SmartBulletData back in unchanged.
    /// </summary>
    public void ReplaceAttackingRanged(float newVelocity, bool newBoomerang, Velravex.SmartBulletData newSmartBulletData) {
        var index = GameComponentsLookup.AttackingRanged;
        var component = (Velravex.AttackingRangedComponent)CreateComponent(index, typeof(Velravex.AttackingRangedComponent));
        component.Velocity = newVelocity;
        component.Boomerang = newBoomerang;
        component.SmartBulletData = newSmartBulletData;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingRanged() {
        RemoveComponent(GameComponentsLookup.AttackingRanged);
    }

    /// <summary>
    /// The flag component carries no fields: whether a component sits at the AttackingSinglePoint
    /// index is the whole state. The getter is therefore a plain HasComponent check, and there is
    /// no Add, Replace or Remove method for it.
    /// </summary>
    public bool isAttackingSinglePoint {
        get { return HasComponent(GameComponentsLookup.AttackingSinglePoint); }
        set {
            // Acts only when the requested value differs from the current one. Setting true on an
            // entity that already has the flag, or false on one that lacks it, makes no
            // AddComponent or RemoveComponent call at all.
            if (value != isAttackingSinglePoint) {
                var index = GameComponentsLookup.AttackingSinglePoint;
                if (value) {
                    // When switching the flag on, an instance is popped from this index's
                    // component pool if the pool holds any. Otherwise the
                    // attackingSinglePointComponent field is attached instead.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : attackingSinglePointComponent;

                    AddComponent(index, component);
                } else {
                    // Switching the flag off removes the component by index; this setter pushes
                    // nothing back into the pool itself.
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.AttackingStrikeComponent attackingStrike { get { return (Velravex.AttackingStrikeComponent)GetComponent(GameComponentsLookup.AttackingStrike); } }

    public bool hasAttackingStrike { get { return HasComponent(GameComponentsLookup.AttackingStrike); } }

    /// <summary>
    /// Value here is an int, unlike the float payloads of the range and throw components, so
    /// fractional amounts cannot be stored.
    /// </summary>
    public void AddAttackingStrike(int newValue) {
        var index = GameComponentsLookup.AttackingStrike;
        var component = (Velravex.AttackingStrikeComponent)CreateComponent(index, typeof(Velravex.AttackingStrikeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new component goes to ReplaceComponent on every call, even when newValue equals the
    /// current attackingStrike.Value.
    /// </summary>
    public void ReplaceAttackingStrike(int newValue) {
        var index = GameComponentsLookup.AttackingStrike;
        var component = (Velravex.AttackingStrikeComponent)CreateComponent(index, typeof(Velravex.AttackingStrikeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingStrike() {
        RemoveComponent(GameComponentsLookup.AttackingStrike);
    }

    public Velravex.AttackingTargetingLayerComponent attackingTargetingLayer { get { return (Velravex.AttackingTargetingLayerComponent)GetComponent(GameComponentsLookup.AttackingTargetingLayer); } }

    public bool hasAttackingTargetingLayer { get { return HasComponent(GameComponentsLookup.AttackingTargetingLayer); } }

    /// <summary>
    /// UnityEngine.LayerMask is a struct, so the component keeps its own copy of the mask. Changing
    /// the caller's variable afterwards does not alter the stored Value.
    /// </summary>
    public void AddAttackingTargetingLayer(UnityEngine.LayerMask newValue) {
        var index = GameComponentsLookup.AttackingTargetingLayer;
        var component = (Velravex.AttackingTargetingLayerComponent)CreateComponent(index, typeof(Velravex.AttackingTargetingLayerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The way to change the mask once attached; it swaps in a new component holding newValue
    /// instead of editing the old one's Value.
    /// </summary>
    public void ReplaceAttackingTargetingLayer(UnityEngine.LayerMask newValue) {
        var index = GameComponentsLookup.AttackingTargetingLayer;
        var component = (Velravex.AttackingTargetingLayerComponent)CreateComponent(index, typeof(Velravex.AttackingTargetingLayerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingTargetingLayer() {
        RemoveComponent(GameComponentsLookup.AttackingTargetingLayer);
    }

    public Velravex.AttackingThrowComponent attackingThrow { get { return (Velravex.AttackingThrowComponent)GetComponent(GameComponentsLookup.AttackingThrow); } }

    public bool hasAttackingThrow { get { return HasComponent(GameComponentsLookup.AttackingThrow); } }

    /// <summary>
    /// The two floats are positional: the first becomes Velocity and the second MaxHeight. Example:
    /// AddAttackingThrow(10f, 2f) gives attackingThrow.Velocity 10 and attackingThrow.MaxHeight 2;
    /// swapping the arguments would silently swap the meanings.
    /// </summary>
    public void AddAttackingThrow(float newVelocity, float newMaxHeight) {
        var index = GameComponentsLookup.AttackingThrow;
        var component = (Velravex.AttackingThrowComponent)CreateComponent(index, typeof(Velravex.AttackingThrowComponent));
        component.Velocity = newVelocity;
        component.MaxHeight = newMaxHeight;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both Velocity and MaxHeight must be supplied. Keeping one of them means passing its current
    /// value back in from attackingThrow.
    /// </summary>
    public void ReplaceAttackingThrow(float newVelocity, float newMaxHeight) {
        var index = GameComponentsLookup.AttackingThrow;
        var component = (Velravex.AttackingThrowComponent)CreateComponent(index, typeof(Velravex.AttackingThrowComponent));
        component.Velocity = newVelocity;
        component.MaxHeight = newMaxHeight;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingThrow() {
        RemoveComponent(GameComponentsLookup.AttackingThrow);
    }

    public Velravex.AuraBuffFlagComponent auraBuffFlag { get { return (Velravex.AuraBuffFlagComponent)GetComponent(GameComponentsLookup.AuraBuffFlag); } }

    public bool hasAuraBuffFlag { get { return HasComponent(GameComponentsLookup.AuraBuffFlag); } }

    /// <summary>
    /// Refers to the related aura entity by the int AuraEntityId rather than by a GameEntity
    /// reference. Turning that id back into an entity is left to whichever code reads the flag.
    /// </summary>
    public void AddAuraBuffFlag(int newAuraEntityId) {
        var index = GameComponentsLookup.AuraBuffFlag;
        var component = (Velravex.AuraBuffFlagComponent)CreateComponent(index, typeof(Velravex.AuraBuffFlagComponent));
        component.AuraEntityId = newAuraEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing changes which aura id the entity points at. Nothing here checks that the id names
    /// an existing entity.
    /// </summary>
    public void ReplaceAuraBuffFlag(int newAuraEntityId) {
        var index = GameComponentsLookup.AuraBuffFlag;
        var component = (Velravex.AuraBuffFlagComponent)CreateComponent(index, typeof(Velravex.AuraBuffFlagComponent));
        component.AuraEntityId = newAuraEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveAuraBuffFlag() {
        RemoveComponent(GameComponentsLookup.AuraBuffFlag);
    }

    public Velravex.AuraComponent aura { get { return (Velravex.AuraComponent)GetComponent(GameComponentsLookup.Aura); } }

    public bool hasAura { get { return HasComponent(GameComponentsLookup.Aura); } }

    /// <summary>
    /// Value is typed as the Velravex.IAuraHandler interface, so any implementation can be stored.
    /// The reference is kept exactly as passed.
    /// </summary>
    public void AddAura(Velravex.IAuraHandler newValue) {
        var index = GameComponentsLookup.Aura;
        var component = (Velravex.AuraComponent)CreateComponent(index, typeof(Velravex.AuraComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Installs a different handler through a fresh component; the previous handler object is no
    /// longer reachable through aura.Value afterwards.
    /// </summary>
    public void ReplaceAura(Velravex.IAuraHandler newValue) {
        var index = GameComponentsLookup.Aura;
        var component = (Velravex.AuraComponent)CreateComponent(index, typeof(Velravex.AuraComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAura() {
        RemoveComponent(GameComponentsLookup.Aura);
    }

    public Velravex.AuraLeftDurationComponent auraLeftDuration { get { return (Velravex.AuraLeftDurationComponent)GetComponent(GameComponentsLookup.AuraLeftDuration); } }

    public bool hasAuraLeftDuration { get { return HasComponent(GameComponentsLookup.AuraLeftDuration); } }

    /// <summary>
    /// Stores the remaining duration as a float Value. This code sets no bound on it, so zero or
    /// negative values are accepted as given.
    /// </summary>
    public void AddAuraLeftDuration(float newValue) {
        var index = GameComponentsLookup.AuraLeftDuration;
        var component = (Velravex.AuraLeftDurationComponent)CreateComponent(index, typeof(Velravex.AuraLeftDurationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each update builds a new component. Example: moving from 2.0 to 1.5 means
    /// ReplaceAuraLeftDuration(1.5f), after which auraLeftDuration.Value reads 1.5.
    /// </summary>
    public void ReplaceAuraLeftDuration(float newValue) {
        var index = GameComponentsLookup.AuraLeftDuration;
        var component = (Velravex.AuraLeftDurationComponent)CreateComponent(index, typeof(Velravex.AuraLeftDurationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAuraLeftDuration() {
        RemoveComponent(GameComponentsLookup.AuraLeftDuration);
    }

    /// <summary>
    /// Same flag pattern as isAttackingSinglePoint: presence of the component is the value, and the
    /// setter only adds or removes when the value actually changes.
    /// </summary>
    public bool isAutoAttackAllowed {
        get { return HasComponent(GameComponentsLookup.AutoAttackAllowed); }
        set {
            if (value != isAutoAttackAllowed) {
                var index = GameComponentsLookup.AutoAttackAllowed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Reuses a pooled instance when the pool for AutoAttackAllowed has one,
                    // otherwise falls back to the autoAttackAllowedComponent field.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : autoAttackAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Each AutoAttacking flag below uses its own lookup index, so setting one never adds or
    /// removes another. For example, isAutoAttackingActor can be true while
    /// isAutoAttackingOnlyWhenHasTarget is false.
    /// </summary>
    public bool isAutoAttackingActor {
        get { return HasComponent(GameComponentsLookup.AutoAttackingActor); }
        set {
            if (value != isAutoAttackingActor) {
                var index = GameComponentsLookup.AutoAttackingActor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : autoAttackingActorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Like the other flags, assigning the value it already has is a no-op. Only a real change from
    /// false to true or true to false touches the entity.
    /// </summary>
    public bool isAutoAttackingOnlyWhenCooldownReady {
        get { return HasComponent(GameComponentsLookup.AutoAttackingOnlyWhenCooldownReady); }
        set {
            if (value != isAutoAttackingOnlyWhenCooldownReady) {
                var index = GameComponentsLookup.AutoAttackingOnlyWhenCooldownReady;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : autoAttackingOnlyWhenCooldownReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// When switched on, takes an instance from the AutoAttackingOnlyWhenHasTarget pool if one is
    /// waiting, otherwise the autoAttackingOnlyWhenHasTargetComponent field.
    /// </summary>
    public bool isAutoAttackingOnlyWhenHasTarget {
        get { return HasComponent(GameComponentsLookup.AutoAttackingOnlyWhenHasTarget); }
        set {
            if (value != isAutoAttackingOnlyWhenHasTarget) {
                var index = GameComponentsLookup.AutoAttackingOnlyWhenHasTarget;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : autoAttackingOnlyWhenHasTargetComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Setting false removes the component by index; on an entity where the flag is already absent,
    /// the early comparison skips RemoveComponent entirely.
    /// </summary>
    public bool isAutoAttackingOnlyWhenNotMoving {
        get { return HasComponent(GameComponentsLookup.AutoAttackingOnlyWhenNotMoving); }
        set {
            if (value != isAutoAttackingOnlyWhenNotMoving) {
                var index = GameComponentsLookup.AutoAttackingOnlyWhenNotMoving;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : autoAttackingOnlyWhenNotMovingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The component type lives in the nested Velravex.WeaponViewComponents namespace, while its
    /// Value type IBarrelPositionView sits directly in Velravex. Both fully qualified names are
    /// needed in these members.
    /// </summary>
    public Velravex.WeaponViewComponents.BarrelPositionViewComponent barrelPositionView { get { return (Velravex.WeaponViewComponents.BarrelPositionViewComponent)GetComponent(GameComponentsLookup.BarrelPositionView); } }

    public bool hasBarrelPositionView { get { return HasComponent(GameComponentsLookup.BarrelPositionView); } }

    /// <summary>
    /// Stores the IBarrelPositionView reference as given; the component holds the interface, not
    /// any particular implementation type.
    /// </summary>
    public void AddBarrelPositionView(Velravex.IBarrelPositionView newValue) {
        var index = GameComponentsLookup.BarrelPositionView;
        var component = (Velravex.WeaponViewComponents.BarrelPositionViewComponent)CreateComponent(index, typeof(Velravex.WeaponViewComponents.BarrelPositionViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBarrelPositionView(Velravex.IBarrelPositionView newValue) {
        var index = GameComponentsLookup.BarrelPositionView;
        var component = (Velravex.WeaponViewComponents.BarrelPositionViewComponent)CreateComponent(index, typeof(Velravex.WeaponViewComponents.BarrelPositionViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBarrelPositionView() {
        RemoveComponent(GameComponentsLookup.BarrelPositionView);
    }

    /// <summary>
    /// Flag on the BeingResurrected index, following the same change-only add and remove rule as
    /// the other flags here.
    /// </summary>
    public bool isBeingResurrected {
        get { return HasComponent(GameComponentsLookup.BeingResurrected); }
        set {
            if (value != isBeingResurrected) {
                var index = GameComponentsLookup.BeingResurrected;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : beingResurrectedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.BlessingMachineComponent blessingMachine { get { return (Velravex.BlessingMachineComponent)GetComponent(GameComponentsLookup.BlessingMachine); } }

    public bool hasBlessingMachine { get { return HasComponent(GameComponentsLookup.BlessingMachine); } }

    /// <summary>
    /// IsDepleted and BoostType are set together on the new component before it is attached, so the
    /// component never appears on the entity with only one of them filled.
    /// </summary>
    public void AddBlessingMachine(bool newIsDepleted, Velravex.BoostType newBoostType) {
        var index = GameComponentsLookup.BlessingMachine;
        var component = (Velravex.BlessingMachineComponent)CreateComponent(index, typeof(Velravex.BlessingMachineComponent));
        component.IsDepleted = newIsDepleted;
        component.BoostType = newBoostType;
        AddComponent(index, component);
    }

    /// <summary>
    /// To mark the machine depleted without changing its boost, pass true with the current
    /// blessingMachine.BoostType. Example: ReplaceBlessingMachine(true, blessingMachine.BoostType)
    /// keeps the type and flips only IsDepleted.
    /// </summary>
    public void ReplaceBlessingMachine(bool newIsDepleted, Velravex.BoostType newBoostType) {
        var index = GameComponentsLookup.BlessingMachine;
        var component = (Velravex.BlessingMachineComponent)CreateComponent(index, typeof(Velravex.BlessingMachineComponent));
        component.IsDepleted = newIsDepleted;
        component.BoostType = newBoostType;
        ReplaceComponent(index, component);
    }

    public void RemoveBlessingMachine() {
        RemoveComponent(GameComponentsLookup.BlessingMachine);
    }

    public Velravex.BlessingMachineViewComponent blessingMachineView { get { return (Velravex.BlessingMachineViewComponent)GetComponent(GameComponentsLookup.BlessingMachineView); } }

    public bool hasBlessingMachineView { get { return HasComponent(GameComponentsLookup.BlessingMachineView); } }

    /// <summary>
    /// Holds a Velravex.BlessingMachineView object reference; the entity stores the view itself,
    /// not an id for it.
    /// </summary>
    public void AddBlessingMachineView(Velravex.BlessingMachineView newValue) {
        var index = GameComponentsLookup.BlessingMachineView;
        var component = (Velravex.BlessingMachineViewComponent)CreateComponent(index, typeof(Velravex.BlessingMachineViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBlessingMachineView(Velravex.BlessingMachineView newValue) {
        var index = GameComponentsLookup.BlessingMachineView;
        var component = (Velravex.BlessingMachineViewComponent)CreateComponent(index, typeof(Velravex.BlessingMachineViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBlessingMachineView() {
        RemoveComponent(GameComponentsLookup.BlessingMachineView);
    }

    public Velravex.BoomerangComponent boomerang { get { return (Velravex.BoomerangComponent)GetComponent(GameComponentsLookup.Boomerang); } }

    public bool hasBoomerang { get { return HasComponent(GameComponentsLookup.Boomerang); } }

    /// <summary>
    /// Records the creating weapon as the int CreatingWeaponId, not as an entity reference, so the
    /// weapon has to be found again by that id.
    /// </summary>
    public void AddBoomerang(int newCreatingWeaponId) {
        var index = GameComponentsLookup.Boomerang;
        var component = (Velravex.BoomerangComponent)CreateComponent(index, typeof(Velravex.BoomerangComponent));
        component.CreatingWeaponId = newCreatingWeaponId;
        AddComponent(index, component);
    }

    public void ReplaceBoomerang(int newCreatingWeaponId) {
        var index = GameComponentsLookup.Boomerang;
        var component = (Velravex.BoomerangComponent)CreateComponent(index, typeof(Velravex.BoomerangComponent));
        component.CreatingWeaponId = newCreatingWeaponId;
        ReplaceComponent(index, component);
    }

    public void RemoveBoomerang() {
        RemoveComponent(GameComponentsLookup.Boomerang);
    }

    public Velravex.BoostEffectComponent boostEffect { get { return (Velravex.BoostEffectComponent)GetComponent(GameComponentsLookup.BoostEffect); } }

    public bool hasBoostEffect { get { return HasComponent(GameComponentsLookup.BoostEffect); } }

    /// <summary>
    /// Player is stored as a direct GameEntity reference, so this component keeps that other entity
    /// reachable from this one for as long as it stays attached.
    /// </summary>
    public void AddBoostEffect(Velravex.BoostType newBoostType, GameEntity newPlayer) {
        var index = GameComponentsLookup.BoostEffect;
        var component = (Velravex.BoostEffectComponent)CreateComponent(index, typeof(Velravex.BoostEffectComponent));
        component.BoostType = newBoostType;
        component.Player = newPlayer;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both BoostType and Player must be passed again; the new component does not carry over the
    /// previous Player.
    /// </summary>
    public void ReplaceBoostEffect(Velravex.BoostType newBoostType, GameEntity newPlayer) {
        var index = GameComponentsLookup.BoostEffect;
        var component = (Velravex.BoostEffectComponent)CreateComponent(index, typeof(Velravex.BoostEffectComponent));
        component.BoostType = newBoostType;
        component.Player = newPlayer;
        ReplaceComponent(index, component);
    }

    public void RemoveBoostEffect() {
        RemoveComponent(GameComponentsLookup.BoostEffect);
    }

    public Velravex.BoostEffectViewComponent boostEffectView { get { return (Velravex.BoostEffectViewComponent)GetComponent(GameComponentsLookup.BoostEffectView); } }

    public bool hasBoostEffectView { get { return HasComponent(GameComponentsLookup.BoostEffectView); } }

    /// <summary>
    /// Stores the Velravex.BoostEffectView reference as passed, for code that later reads
    /// boostEffectView.Value.
    /// </summary>
    public void AddBoostEffectView(Velravex.BoostEffectView newValue) {
        var index = GameComponentsLookup.BoostEffectView;
        var component = (Velravex.BoostEffectViewComponent)CreateComponent(index, typeof(Velravex.BoostEffectViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBoostEffectView(Velravex.BoostEffectView newValue) {
        var index = GameComponentsLookup.BoostEffectView;
        var component = (Velravex.BoostEffectViewComponent)CreateComponent(index, typeof(Velravex.BoostEffectViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBoostEffectView() {
        RemoveComponent(GameComponentsLookup.BoostEffectView);
    }

    public Velravex.BoostFameMultiplierComponent boostFameMultiplier { get { return (Velravex.BoostFameMultiplierComponent)GetComponent(GameComponentsLookup.BoostFameMultiplier); } }

    public bool hasBoostFameMultiplier { get { return HasComponent(GameComponentsLookup.BoostFameMultiplier); } }

    /// <summary>
    /// The fame multiplier is a float with no range check here. A value of 1 is accepted just like
    /// 0 or a negative number.
    /// </summary>
    public void AddBoostFameMultiplier(float newValue) {
        var index = GameComponentsLookup.BoostFameMultiplier;
        var component = (Velravex.BoostFameMultiplierComponent)CreateComponent(index, typeof(Velravex.BoostFameMultiplierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBoostFameMultiplier(float newValue) {
        var index = GameComponentsLookup.BoostFameMultiplier;
        var component = (Velravex.BoostFameMultiplierComponent)CreateComponent(index, typeof(Velravex.BoostFameMultiplierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBoostFameMultiplier() {
        RemoveComponent(GameComponentsLookup.BoostFameMultiplier);
    }

    public Velravex.BoostLikeMultiplierComponent boostLikeMultiplier { get { return (Velravex.BoostLikeMultiplierComponent)GetComponent(GameComponentsLookup.BoostLikeMultiplier); } }

    public bool hasBoostLikeMultiplier { get { return HasComponent(GameComponentsLookup.BoostLikeMultiplier); } }

    /// <summary>
    /// Kept separate from BoostFameMultiplier, so the two multipliers can be present, absent or
    /// replaced independently of each other.
    /// </summary>
    public void AddBoostLikeMultiplier(float newValue) {
        var index = GameComponentsLookup.BoostLikeMultiplier;
        var component = (Velravex.BoostLikeMultiplierComponent)CreateComponent(index, typeof(Velravex.BoostLikeMultiplierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBoostLikeMultiplier(float newValue) {
        var index = GameComponentsLookup.BoostLikeMultiplier;
        var component = (Velravex.BoostLikeMultiplierComponent)CreateComponent(index, typeof(Velravex.BoostLikeMultiplierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBoostLikeMultiplier() {
        RemoveComponent(GameComponentsLookup.BoostLikeMultiplier);
    }

    public Velravex.BoostTypeComponent boostType { get { return (Velravex.BoostTypeComponent)GetComponent(GameComponentsLookup.BoostType); } }

    public bool hasBoostType { get { return HasComponent(GameComponentsLookup.BoostType); } }

    /// <summary>
    /// Holds a single Velravex.BoostType value. It is a separate component from the BoostType
    /// fields inside BlessingMachine and BoostEffect, which are not kept in step with it.
    /// </summary>
    public void AddBoostType(Velravex.BoostType newValue) {
        var index = GameComponentsLookup.BoostType;
        var component = (Velravex.BoostTypeComponent)CreateComponent(index, typeof(Velravex.BoostTypeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBoostType(Velravex.BoostType newValue) {
        var index = GameComponentsLookup.BoostType;
        var component = (Velravex.BoostTypeComponent)CreateComponent(index, typeof(Velravex.BoostTypeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBoostType() {
        RemoveComponent(GameComponentsLookup.BoostType);
    }

    /// <summary>
    /// Flag on the BossAngry index; as with every flag here, the value is the component's presence.
    /// </summary>
    public bool isBossAngry {
        get { return HasComponent(GameComponentsLookup.BossAngry); }
        set {
            if (value != isBossAngry) {
                var index = GameComponentsLookup.BossAngry;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : bossAngryComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.BossAssViewComponent bossAssView { get { return (Velravex.BossAssViewComponent)GetComponent(GameComponentsLookup.BossAssView); } }

    public bool hasBossAssView { get { return HasComponent(GameComponentsLookup.BossAssView); } }

    /// <summary>
    /// Holds the Velravex.BossAssView reference exactly as passed.
    /// </summary>
    public void AddBossAssView(Velravex.BossAssView newValue) {
        var index = GameComponentsLookup.BossAssView;
        var component = (Velravex.BossAssViewComponent)CreateComponent(index, typeof(Velravex.BossAssViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBossAssView(Velravex.BossAssView newValue) {
        var index = GameComponentsLookup.BossAssView;
        var component = (Velravex.BossAssViewComponent)CreateComponent(index, typeof(Velravex.BossAssViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBossAssView() {
        RemoveComponent(GameComponentsLookup.BossAssView);
    }

    public Velravex.BossDeathSequenceBehaviourComponent bossDeathSequenceBehaviour { get { return (Velravex.BossDeathSequenceBehaviourComponent)GetComponent(GameComponentsLookup.BossDeathSequenceBehaviour); } }

    public bool hasBossDeathSequenceBehaviour { get { return HasComponent(GameComponentsLookup.BossDeathSequenceBehaviour); } }

    /// <summary>
    /// Stores a Velravex.BossDeathSequenceBehaviour object as Value; the component only carries the
    /// reference and does not run it.
    /// </summary>
    public void AddBossDeathSequenceBehaviour(Velravex.BossDeathSequenceBehaviour newValue) {
        var index = GameComponentsLookup.BossDeathSequenceBehaviour;
        var component = (Velravex.BossDeathSequenceBehaviourComponent)CreateComponent(index, typeof(Velravex.BossDeathSequenceBehaviourComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBossDeathSequenceBehaviour(Velravex.BossDeathSequenceBehaviour newValue) {
        var index = GameComponentsLookup.BossDeathSequenceBehaviour;
        var component = (Velravex.BossDeathSequenceBehaviourComponent)CreateComponent(index, typeof(Velravex.BossDeathSequenceBehaviourComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBossDeathSequenceBehaviour() {
        RemoveComponent(GameComponentsLookup.BossDeathSequenceBehaviour);
    }

    /// <summary>
    /// Flag on the BossPresentationFinished index. Turning it on and then off again removes the
    /// component, so only the current state is kept.
    /// </summary>
    public bool isBossPresentationFinished {
        get { return HasComponent(GameComponentsLookup.BossPresentationFinished); }
        set {
            if (value != isBossPresentationFinished) {
                var index = GameComponentsLookup.BossPresentationFinished;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : bossPresentationFinishedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.BossRoomSpecialMusicComponent bossRoomSpecialMusic { get { return (Velravex.BossRoomSpecialMusicComponent)GetComponent(GameComponentsLookup.BossRoomSpecialMusic); } }

    public bool hasBossRoomSpecialMusic { get { return HasComponent(GameComponentsLookup.BossRoomSpecialMusic); } }

    /// <summary>
    /// The music Value is a string stored as given, with no check here for null or empty text.
    /// </summary>
    public void AddBossRoomSpecialMusic(string newValue) {
        var index = GameComponentsLookup.BossRoomSpecialMusic;
        var component = (Velravex.BossRoomSpecialMusicComponent)CreateComponent(index, typeof(Velravex.BossRoomSpecialMusicComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component carrying the new string; comparing against the current value is
    /// left to the caller.
    /// </summary>
    public void ReplaceBossRoomSpecialMusic(string newValue) {
        var index = GameComponentsLookup.BossRoomSpecialMusic;
        var component = (Velravex.BossRoomSpecialMusicComponent)CreateComponent(index, typeof(Velravex.BossRoomSpecialMusicComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBossRoomSpecialMusic() {
        RemoveComponent(GameComponentsLookup.BossRoomSpecialMusic);
    }

    public Velravex.BounceComponent bounce { get { return (Velravex.BounceComponent)GetComponent(GameComponentsLookup.Bounce); } }

    public bool hasBounce { get { return HasComponent(GameComponentsLookup.Bounce); } }

    /// <summary>
    /// Stores the Velravex.BounceData object as Value; it is assigned as passed, with no copy made
    /// here.
    /// </summary>
    public void AddBounce(Velravex.BounceData newValue) {
        var index = GameComponentsLookup.Bounce;
        var component = (Velravex.BounceComponent)CreateComponent(index, typeof(Velravex.BounceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBounce(Velravex.BounceData newValue) {
        var index = GameComponentsLookup.Bounce;
        var component = (Velravex.BounceComponent)CreateComponent(index, typeof(Velravex.BounceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBounce() {
        RemoveComponent(GameComponentsLookup.Bounce);
    }

    public Velravex.BounceLeftBouncesComponent bounceLeftBounces { get { return (Velravex.BounceLeftBouncesComponent)GetComponent(GameComponentsLookup.BounceLeftBounces); } }

    public bool hasBounceLeftBounces { get { return HasComponent(GameComponentsLookup.BounceLeftBounces); } }

    /// <summary>
    /// An int count kept apart from the Bounce data. Counting down means a Replace call per step,
    /// for example ReplaceBounceLeftBounces(bounceLeftBounces.Value - 1) taking 3 to 2.
    /// </summary>
    public void AddBounceLeftBounces(int newValue) {
        var index = GameComponentsLookup.BounceLeftBounces;
        var component = (Velravex.BounceLeftBouncesComponent)CreateComponent(index, typeof(Velravex.BounceLeftBouncesComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call creates a new component, so a loop that decrements per bounce runs CreateComponent
    /// and ReplaceComponent every time.
    /// </summary>
    public void ReplaceBounceLeftBounces(int newValue) {
        var index = GameComponentsLookup.BounceLeftBounces;
        var component = (Velravex.BounceLeftBouncesComponent)CreateComponent(index, typeof(Velravex.BounceLeftBouncesComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBounceLeftBounces() {
        RemoveComponent(GameComponentsLookup.BounceLeftBounces);
    }

    public Velravex.BreakableElementComponent breakableElement { get { return (Velravex.BreakableElementComponent)GetComponent(GameComponentsLookup.BreakableElement); } }

    public bool hasBreakableElement { get { return HasComponent(GameComponentsLookup.BreakableElement); } }

    /// <summary>
    /// The component's field is the lowercase breakableType, filled from newBreakableType before
    /// AddComponent.
    /// </summary>
    public void AddBreakableElement(Velravex.BreakableType newBreakableType) {
        var index = GameComponentsLookup.BreakableElement;
        var component = (Velravex.BreakableElementComponent)CreateComponent(index, typeof(Velravex.BreakableElementComponent));
        component.breakableType = newBreakableType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes the same lowercase breakableType field as AddBreakableElement.
    /// </summary>
    public void ReplaceBreakableElement(Velravex.BreakableType newBreakableType) {
        var index = GameComponentsLookup.BreakableElement;
        var component = (Velravex.BreakableElementComponent)CreateComponent(index, typeof(Velravex.BreakableElementComponent));
        component.breakableType = newBreakableType;
        ReplaceComponent(index, component);
    }

    public void RemoveBreakableElement() {
        RemoveComponent(GameComponentsLookup.BreakableElement);
    }

    /// <summary>
    /// Casts the Buff slot to Velravex.BuffComponent. The cast expects that exact type, so check
    /// hasBuff first when presence is uncertain.
    /// </summary>
    public Velravex.BuffComponent buff { get { return (Velravex.BuffComponent)GetComponent(GameComponentsLookup.Buff); } }

    /// <summary>
    /// True when any component sits at the Buff index.
    /// </summary>
    public bool hasBuff { get { return HasComponent(GameComponentsLookup.Buff); } }
}
