/*
 * Gives GameEntity typed accessors for a run of components, from the healing bonus through
 * increasing-damage starting damage, each one wrapping the Entitas index-based API with the slot
 * number taken from GameComponentsLookup. Data components get a getter, a has-check and Add,
 * Replace and Remove methods. Add and Replace take an instance from CreateComponent, fill every
 * field, then pass it to AddComponent or ReplaceComponent, so the entity's per-index component
 * pool is reused. Marker components with no data get one bool property whose setter adds or
 * removes the marker. Callers must check hasX before reading a getter or calling Remove, and must
 * use Replace rather than Add when the component may already be present.
 */
using Entitas;
using UnityEngine;
using System;
using Velravex;

public sealed partial class GameEntity {

    /// <summary>
    /// Works whether or not the entity already has the component: ReplaceComponent adds it when
    /// absent, and otherwise swaps in the new instance, pushes the old one back onto this index's
    /// pool and raises a replaced event. That makes this the method to call for any update of the
    /// bonus amount.
    /// </summary>
    public void ReplaceHealingBonusAmount(int newValue) {
        var index = GameComponentsLookup.HealingBonusAmount;
        // CreateComponent may return a previously removed instance from the pool, so Value can
        // still hold an old number until the next line overwrites it; every field must therefore
        // be assigned on each call.
        var component = (HealingBonusAmountComponent)CreateComponent(index, typeof(HealingBonusAmountComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when asked to remove a component the entity does not have, so callers should
    /// be sure it is present first.
    /// </summary>
    public void RemoveHealingBonusAmount() {
        RemoveComponent(GameComponentsLookup.HealingBonusAmount);
    }

    /// <summary>
    /// GetComponent throws when the component is absent, so read healing only after hasHealing is
    /// true. The returned instance is live and goes back to the pool after a Replace or Remove, so
    /// copy its fields rather than holding on to the reference.
    /// </summary>
    public HealingComponent healing { get { return (HealingComponent)GetComponent(GameComponentsLookup.Healing); } }
    public bool hasHealing { get { return HasComponent(GameComponentsLookup.Healing); } }

    /// <summary>
    /// Add throws if Healing is already on the entity. Value and TargetedTeam are both set before
    /// AddComponent, so any group or reactive system triggered by the add sees a fully filled
    /// component.
    /// </summary>
    public void AddHealing(int newValue, Team newTargetedTeam) {
        var index = GameComponentsLookup.Healing;
        var component = (HealingComponent)CreateComponent(index, typeof(HealingComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are rewritten even when only one of them changes, because the instance may come
    /// from the pool. A call with unchanged values still counts as a replacement for reactive
    /// systems that watch Healing.
    /// </summary>
    public void ReplaceHealing(int newValue, Team newTargetedTeam) {
        var index = GameComponentsLookup.Healing;
        var component = (HealingComponent)CreateComponent(index, typeof(HealingComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveHealing() {
        RemoveComponent(GameComponentsLookup.Healing);
    }

    public HealingHeartComponent healingHeart { get { return (HealingHeartComponent)GetComponent(GameComponentsLookup.HealingHeart); } }
    public bool hasHealingHeart { get { return HasComponent(GameComponentsLookup.HealingHeart); } }

    /// <summary>
    /// AddComponent raises the component-added event, so HealingAmount is assigned first and
    /// listeners read the right amount; a second Add on the same entity throws.
    /// </summary>
    public void AddHealingHeart(int newHealingAmount) {
        var index = GameComponentsLookup.HealingHeart;
        var component = (HealingHeartComponent)CreateComponent(index, typeof(HealingHeartComponent));
        component.HealingAmount = newHealingAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// The entity keeps its group memberships across a replacement; only the stored HealingAmount
    /// and the replaced notification change.
    /// </summary>
    public void ReplaceHealingHeart(int newHealingAmount) {
        var index = GameComponentsLookup.HealingHeart;
        var component = (HealingHeartComponent)CreateComponent(index, typeof(HealingHeartComponent));
        component.HealingAmount = newHealingAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveHealingHeart() {
        RemoveComponent(GameComponentsLookup.HealingHeart);
    }

    public HealingMachineComponent healingMachine { get { return (HealingMachineComponent)GetComponent(GameComponentsLookup.HealingMachine); } }
    public bool hasHealingMachine { get { return HasComponent(GameComponentsLookup.HealingMachine); } }

    /// <summary>
    /// Throws if the entity already has a HealingMachine component. All three fields are filled
    /// before the add event fires.
    /// </summary>
    public void AddHealingMachine(bool newIsDepleted, float newHealPercent, int newShields) {
        var index = GameComponentsLookup.HealingMachine;
        var component = (HealingMachineComponent)CreateComponent(index, typeof(HealingMachineComponent));
        component.IsDepleted = newIsDepleted;
        component.HealPercent = newHealPercent;
        component.Shields = newShields;
        AddComponent(index, component);
    }

    /// <summary>
    /// The three settings travel together in one component, so changing any one of them means
    /// passing the other two back in. For example, marking a machine depleted that has HealPercent
    /// 0.5 and 2 Shields is ReplaceHealingMachine(true, 0.5f, 2); passing 0 for shields there would
    /// wipe them.
    /// </summary>
    public void ReplaceHealingMachine(bool newIsDepleted, float newHealPercent, int newShields) {
        var index = GameComponentsLookup.HealingMachine;
        var component = (HealingMachineComponent)CreateComponent(index, typeof(HealingMachineComponent));
        component.IsDepleted = newIsDepleted;
        component.HealPercent = newHealPercent;
        component.Shields = newShields;
        ReplaceComponent(index, component);
    }

    public void RemoveHealingMachine() {
        RemoveComponent(GameComponentsLookup.HealingMachine);
    }

    public HealingMachineViewComponent healingMachineView { get { return (HealingMachineViewComponent)GetComponent(GameComponentsLookup.HealingMachineView); } }
    public bool hasHealingMachineView { get { return HasComponent(GameComponentsLookup.HealingMachineView); } }

    /// <summary>
    /// Stores the HealingMachineView reference exactly as given; the method does not check it for
    /// null.
    /// </summary>
    public void AddHealingMachineView(HealingMachineView newValue) {
        var index = GameComponentsLookup.HealingMachineView;
        var component = (HealingMachineViewComponent)CreateComponent(index, typeof(HealingMachineViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHealingMachineView(HealingMachineView newValue) {
        var index = GameComponentsLookup.HealingMachineView;
        var component = (HealingMachineViewComponent)CreateComponent(index, typeof(HealingMachineViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing only detaches the component from the entity; the view object it pointed to is left
    /// as it was.
    /// </summary>
    public void RemoveHealingMachineView() {
        RemoveComponent(GameComponentsLookup.HealingMachineView);
    }

    /// <summary>
    /// Read healthChangeRequest only while hasHealthChangeRequest is true, since GetComponent
    /// throws on an absent component.
    /// </summary>
    public HealthChangeRequestComponent healthChangeRequest { get { return (HealthChangeRequestComponent)GetComponent(GameComponentsLookup.HealthChangeRequest); } }
    public bool hasHealthChangeRequest { get { return HasComponent(GameComponentsLookup.HealthChangeRequest); } }

    /// <summary>
    /// The target is named by the integer EntityId, alongside a cause and an amount, rather than by
    /// the entity that carries the request. Add throws if a request is already pending on this
    /// entity, so a second request needs Replace.
    /// </summary>
    public void AddHealthChangeRequest(int newEntityId, HealthChangeCause newCause, int newAmount) {
        var index = GameComponentsLookup.HealthChangeRequest;
        var component = (HealthChangeRequestComponent)CreateComponent(index, typeof(HealthChangeRequestComponent));
        component.EntityId = newEntityId;
        component.Cause = newCause;
        component.Amount = newAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites all three fields instead of queueing. For example, a pending request for entity 7
    /// with amount 10 replaced by one for entity 7 with amount 5 leaves just the 5; nothing is
    /// summed.
    /// </summary>
    public void ReplaceHealthChangeRequest(int newEntityId, HealthChangeCause newCause, int newAmount) {
        var index = GameComponentsLookup.HealthChangeRequest;
        var component = (HealthChangeRequestComponent)CreateComponent(index, typeof(HealthChangeRequestComponent));
        component.EntityId = newEntityId;
        component.Cause = newCause;
        component.Amount = newAmount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no request is present, so whatever consumes a request should remove it exactly
    /// once.
    /// </summary>
    public void RemoveHealthChangeRequest() {
        RemoveComponent(GameComponentsLookup.HealthChangeRequest);
    }

    /// <summary>
    /// Current health is a plain int. Nothing in these methods clamps it to zero or to healthMax,
    /// so callers keep it in range.
    /// </summary>
    public HealthCurrentComponent healthCurrent { get { return (HealthCurrentComponent)GetComponent(GameComponentsLookup.HealthCurrent); } }
    public bool hasHealthCurrent { get { return HasComponent(GameComponentsLookup.HealthCurrent); } }

    public void AddHealthCurrent(int newValue) {
        var index = GameComponentsLookup.HealthCurrent;
        var component = (HealthCurrentComponent)CreateComponent(index, typeof(HealthCurrentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Ordinary health updates go through here. For example, 30 current health hit for 12 becomes
    /// ReplaceHealthCurrent(18); a negative result such as 30 - 40 = -10 is stored unchanged.
    /// </summary>
    public void ReplaceHealthCurrent(int newValue) {
        var index = GameComponentsLookup.HealthCurrent;
        var component = (HealthCurrentComponent)CreateComponent(index, typeof(HealthCurrentComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHealthCurrent() {
        RemoveComponent(GameComponentsLookup.HealthCurrent);
    }

    /// <summary>
    /// Marker flag: the getter reports whether the HealthDamaged component is present and the
    /// setter adds or removes it.
    /// </summary>
    public bool isHealthDamaged {
        get { return HasComponent(GameComponentsLookup.HealthDamaged); }
        set {
            // Skipping the call when the state is unchanged matters because AddComponent throws on
            // a component already present and RemoveComponent throws on one that is absent.
            // Setting true twice is therefore a no-op instead of an exception.
            if (value != isHealthDamaged) {
                var index = GameComponentsLookup.HealthDamaged;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A pooled instance is reused when one exists; otherwise
                    // healthDamagedComponent is added, so nothing is allocated here.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : healthDamagedComponent;

                    AddComponent(index, component);
                } else {
                    // Removal pushes the instance onto this index's pool, where the next
                    // assignment of true picks it up.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same add-or-remove toggle as isHealthDamaged, for the HealthDead marker; assigning false to
    /// an entity that never had it does nothing.
    /// </summary>
    public bool isHealthDead {
        get { return HasComponent(GameComponentsLookup.HealthDead); }
        set {
            if (value != isHealthDead) {
                var index = GameComponentsLookup.HealthDead;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : healthDeadComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public HealthHealingEffectComponent healthHealingEffect { get { return (HealthHealingEffectComponent)GetComponent(GameComponentsLookup.HealthHealingEffect); } }
    public bool hasHealthHealingEffect { get { return HasComponent(GameComponentsLookup.HealthHealingEffect); } }

    /// <summary>
    /// Holds a Unity GameObject. Storing it here neither instantiates nor destroys that object, so
    /// its lifetime stays with whatever created it.
    /// </summary>
    public void AddHealthHealingEffect(GameObject newValue) {
        var index = GameComponentsLookup.HealthHealingEffect;
        var component = (HealthHealingEffectComponent)CreateComponent(index, typeof(HealthHealingEffectComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHealthHealingEffect(GameObject newValue) {
        var index = GameComponentsLookup.HealthHealingEffect;
        var component = (HealthHealingEffectComponent)CreateComponent(index, typeof(HealthHealingEffectComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component only; the GameObject it referenced is not touched.
    /// </summary>
    public void RemoveHealthHealingEffect() {
        RemoveComponent(GameComponentsLookup.HealthHealingEffect);
    }

    public HealthLastCauseComponent healthLastCause { get { return (HealthLastCauseComponent)GetComponent(GameComponentsLookup.HealthLastCause); } }
    public bool hasHealthLastCause { get { return HasComponent(GameComponentsLookup.HealthLastCause); } }

    /// <summary>
    /// Keeps one HealthChangeCause value. Recording a new cause on an entity that already has one
    /// needs Replace, because Add would throw.
    /// </summary>
    public void AddHealthLastCause(HealthChangeCause newValue) {
        var index = GameComponentsLookup.HealthLastCause;
        var component = (HealthLastCauseComponent)CreateComponent(index, typeof(HealthLastCauseComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each replacement overwrites the earlier cause, so only the most recent one is kept.
    /// </summary>
    public void ReplaceHealthLastCause(HealthChangeCause newValue) {
        var index = GameComponentsLookup.HealthLastCause;
        var component = (HealthLastCauseComponent)CreateComponent(index, typeof(HealthLastCauseComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHealthLastCause() {
        RemoveComponent(GameComponentsLookup.HealthLastCause);
    }

    public HealthMaxComponent healthMax { get { return (HealthMaxComponent)GetComponent(GameComponentsLookup.HealthMax); } }
    public bool hasHealthMax { get { return HasComponent(GameComponentsLookup.HealthMax); } }

    /// <summary>
    /// Max health is an int stored without any check against healthCurrent; setting it here does
    /// not touch current health.
    /// </summary>
    public void AddHealthMax(int newValue) {
        var index = GameComponentsLookup.HealthMax;
        var component = (HealthMaxComponent)CreateComponent(index, typeof(HealthMaxComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplaceHealthMax(50) on an entity at 80 of 100 leaves healthCurrent at 80 until
    /// other code lowers it.
    /// </summary>
    public void ReplaceHealthMax(int newValue) {
        var index = GameComponentsLookup.HealthMax;
        var component = (HealthMaxComponent)CreateComponent(index, typeof(HealthMaxComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHealthMax() {
        RemoveComponent(GameComponentsLookup.HealthMax);
    }

    public HealthStationConstsComponent healthStationConsts { get { return (HealthStationConstsComponent)GetComponent(GameComponentsLookup.HealthStationConsts); } }
    public bool hasHealthStationConsts { get { return HasComponent(GameComponentsLookup.HealthStationConsts); } }

    /// <summary>
    /// StartingUses and HealAmount are kept together as a pair of settings, apart from the changing
    /// remaining-use count held by HealthStationUsesLeft.
    /// </summary>
    public void AddHealthStationConsts(int newStartingUses, int newHealAmount) {
        var index = GameComponentsLookup.HealthStationConsts;
        var component = (HealthStationConstsComponent)CreateComponent(index, typeof(HealthStationConstsComponent));
        component.StartingUses = newStartingUses;
        component.HealAmount = newHealAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values are rewritten on every call, since the instance may be a pooled one carrying
    /// older numbers.
    /// </summary>
    public void ReplaceHealthStationConsts(int newStartingUses, int newHealAmount) {
        var index = GameComponentsLookup.HealthStationConsts;
        var component = (HealthStationConstsComponent)CreateComponent(index, typeof(HealthStationConstsComponent));
        component.StartingUses = newStartingUses;
        component.HealAmount = newHealAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveHealthStationConsts() {
        RemoveComponent(GameComponentsLookup.HealthStationConsts);
    }

    public HealthStationUsesLeftComponent healthStationUsesLeft { get { return (HealthStationUsesLeftComponent)GetComponent(GameComponentsLookup.HealthStationUsesLeft); } }
    public bool hasHealthStationUsesLeft { get { return HasComponent(GameComponentsLookup.HealthStationUsesLeft); } }

    /// <summary>
    /// The remaining-use count has its own component, so it can be replaced on each use without
    /// rewriting the station settings; nothing here stops it going below zero.
    /// </summary>
    public void AddHealthStationUsesLeft(int newValue) {
        var index = GameComponentsLookup.HealthStationUsesLeft;
        var component = (HealthStationUsesLeftComponent)CreateComponent(index, typeof(HealthStationUsesLeftComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A use that takes the count from 3 to 2 is
    /// ReplaceHealthStationUsesLeft(healthStationUsesLeft.Value - 1); the subtraction and any check
    /// for zero are the caller's job.
    /// </summary>
    public void ReplaceHealthStationUsesLeft(int newValue) {
        var index = GameComponentsLookup.HealthStationUsesLeft;
        var component = (HealthStationUsesLeftComponent)CreateComponent(index, typeof(HealthStationUsesLeftComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHealthStationUsesLeft() {
        RemoveComponent(GameComponentsLookup.HealthStationUsesLeft);
    }

    public HealthViewComponent healthView { get { return (HealthViewComponent)GetComponent(GameComponentsLookup.HealthView); } }
    public bool hasHealthView { get { return HasComponent(GameComponentsLookup.HealthView); } }

    /// <summary>
    /// The view is stored through the IHealthView interface, so any implementation of it can be
    /// attached.
    /// </summary>
    public void AddHealthView(IHealthView newValue) {
        var index = GameComponentsLookup.HealthView;
        var component = (HealthViewComponent)CreateComponent(index, typeof(HealthViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHealthView(IHealthView newValue) {
        var index = GameComponentsLookup.HealthView;
        var component = (HealthViewComponent)CreateComponent(index, typeof(HealthViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no HealthView is attached; the view object itself is left in place.
    /// </summary>
    public void RemoveHealthView() {
        RemoveComponent(GameComponentsLookup.HealthView);
    }

    public HeartDropExtraProbabilityComponent heartDropExtraProbability { get { return (HeartDropExtraProbabilityComponent)GetComponent(GameComponentsLookup.HeartDropExtraProbability); } }
    public bool hasHeartDropExtraProbability { get { return HasComponent(GameComponentsLookup.HeartDropExtraProbability); } }

    /// <summary>
    /// Stores the float as given. Nothing here limits it to the range 0 to 1 or to non-negative
    /// values.
    /// </summary>
    public void AddHeartDropExtraProbability(float newValue) {
        var index = GameComponentsLookup.HeartDropExtraProbability;
        var component = (HeartDropExtraProbabilityComponent)CreateComponent(index, typeof(HeartDropExtraProbabilityComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHeartDropExtraProbability(float newValue) {
        var index = GameComponentsLookup.HeartDropExtraProbability;
        var component = (HeartDropExtraProbabilityComponent)CreateComponent(index, typeof(HeartDropExtraProbabilityComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHeartDropExtraProbability() {
        RemoveComponent(GameComponentsLookup.HeartDropExtraProbability);
    }

    public HeightComponent height { get { return (HeightComponent)GetComponent(GameComponentsLookup.Height); } }
    public bool hasHeight { get { return HasComponent(GameComponentsLookup.Height); } }

    /// <summary>
    /// Height is a float set as given. Whether the entity counts as airborne is kept separately in
    /// the isHeightInAir marker, which these methods never update.
    /// </summary>
    public void AddHeight(float newValue) {
        var index = GameComponentsLookup.Height;
        var component = (HeightComponent)CreateComponent(index, typeof(HeightComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHeight(float newValue) {
        var index = GameComponentsLookup.Height;
        var component = (HeightComponent)CreateComponent(index, typeof(HeightComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHeight() {
        RemoveComponent(GameComponentsLookup.Height);
    }

    /// <summary>
    /// Toggles the HeightInAir marker, which is independent of the height value; code that changes
    /// height must set this flag itself where it matters.
    /// </summary>
    public bool isHeightInAir {
        get { return HasComponent(GameComponentsLookup.HeightInAir); }
        set {
            // Comparing with the current state first keeps repeated assignments from throwing and
            // from raising add or remove events twice.
            if (value != isHeightInAir) {
                var index = GameComponentsLookup.HeightInAir;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : heightInAirComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Toggle for the HeightNotColliding marker, with the same guard and pool reuse as the other
    /// flags.
    /// </summary>
    public bool isHeightNotColliding {
        get { return HasComponent(GameComponentsLookup.HeightNotColliding); }
        set {
            if (value != isHeightNotColliding) {
                var index = GameComponentsLookup.HeightNotColliding;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : heightNotCollidingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public HitCollisionInfoComponent hitCollisionInfo { get { return (HitCollisionInfoComponent)GetComponent(GameComponentsLookup.HitCollisionInfo); } }
    public bool hasHitCollisionInfo { get { return HasComponent(GameComponentsLookup.HitCollisionInfo); } }

    /// <summary>
    /// Holds a Unity Collision2D reference exactly as passed in.
    /// </summary>
    public void AddHitCollisionInfo(Collision2D newValue) {
        var index = GameComponentsLookup.HitCollisionInfo;
        var component = (HitCollisionInfoComponent)CreateComponent(index, typeof(HitCollisionInfoComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHitCollisionInfo(Collision2D newValue) {
        var index = GameComponentsLookup.HitCollisionInfo;
        var component = (HitCollisionInfoComponent)CreateComponent(index, typeof(HitCollisionInfoComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHitCollisionInfo() {
        RemoveComponent(GameComponentsLookup.HitCollisionInfo);
    }

    /// <summary>
    /// Read hitEntity only when hasHitEntity is true, since GetComponent throws on an absent
    /// component.
    /// </summary>
    public HitEntityComponent hitEntity { get { return (HitEntityComponent)GetComponent(GameComponentsLookup.HitEntity); } }
    public bool hasHitEntity { get { return HasComponent(GameComponentsLookup.HitEntity); } }

    /// <summary>
    /// Stores a direct GameEntity reference rather than an integer id, unlike HealthChangeRequest.
    /// </summary>
    public void AddHitEntity(GameEntity newValue) {
        var index = GameComponentsLookup.HitEntity;
        var component = (HitEntityComponent)CreateComponent(index, typeof(HitEntityComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHitEntity(GameEntity newValue) {
        var index = GameComponentsLookup.HitEntity;
        var component = (HitEntityComponent)CreateComponent(index, typeof(HitEntityComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHitEntity() {
        RemoveComponent(GameComponentsLookup.HitEntity);
    }

    public HitMirrorDataComponent hitMirrorData { get { return (HitMirrorDataComponent)GetComponent(GameComponentsLookup.HitMirrorData); } }
    public bool hasHitMirrorData { get { return HasComponent(GameComponentsLookup.HitMirrorData); } }

    /// <summary>
    /// The argument goes into the lower-case data field, not a Value field like most of the
    /// components here.
    /// </summary>
    public void AddHitMirrorData(SpecialMirrorData newData) {
        var index = GameComponentsLookup.HitMirrorData;
        var component = (HitMirrorDataComponent)CreateComponent(index, typeof(HitMirrorDataComponent));
        component.data = newData;
        AddComponent(index, component);
    }

    public void ReplaceHitMirrorData(SpecialMirrorData newData) {
        var index = GameComponentsLookup.HitMirrorData;
        var component = (HitMirrorDataComponent)CreateComponent(index, typeof(HitMirrorDataComponent));
        component.data = newData;
        ReplaceComponent(index, component);
    }

    public void RemoveHitMirrorData() {
        RemoveComponent(GameComponentsLookup.HitMirrorData);
    }

    public HitObjectComponent hitObject { get { return (HitObjectComponent)GetComponent(GameComponentsLookup.HitObject); } }
    public bool hasHitObject { get { return HasComponent(GameComponentsLookup.HitObject); } }

    /// <summary>
    /// Holds a Unity GameObject; attaching or removing the component does not change the object
    /// itself.
    /// </summary>
    public void AddHitObject(GameObject newValue) {
        var index = GameComponentsLookup.HitObject;
        var component = (HitObjectComponent)CreateComponent(index, typeof(HitObjectComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHitObject(GameObject newValue) {
        var index = GameComponentsLookup.HitObject;
        var component = (HitObjectComponent)CreateComponent(index, typeof(HitObjectComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHitObject() {
        RemoveComponent(GameComponentsLookup.HitObject);
    }

    public HitOnCollisionEffectComponent hitOnCollisionEffect { get { return (HitOnCollisionEffectComponent)GetComponent(GameComponentsLookup.HitOnCollisionEffect); } }
    public bool hasHitOnCollisionEffect { get { return HasComponent(GameComponentsLookup.HitOnCollisionEffect); } }

    /// <summary>
    /// Same shape as HitObject: one GameObject stored as Value, and Add throws if the component is
    /// already present.
    /// </summary>
    public void AddHitOnCollisionEffect(GameObject newValue) {
        var index = GameComponentsLookup.HitOnCollisionEffect;
        var component = (HitOnCollisionEffectComponent)CreateComponent(index, typeof(HitOnCollisionEffectComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHitOnCollisionEffect(GameObject newValue) {
        var index = GameComponentsLookup.HitOnCollisionEffect;
        var component = (HitOnCollisionEffectComponent)CreateComponent(index, typeof(HitOnCollisionEffectComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHitOnCollisionEffect() {
        RemoveComponent(GameComponentsLookup.HitOnCollisionEffect);
    }

    /// <summary>
    /// Toggle for the HittingActor marker; the guard makes repeated assignments harmless.
    /// </summary>
    public bool isHittingActor {
        get { return HasComponent(GameComponentsLookup.HittingActor); }
        set {
            if (value != isHittingActor) {
                var index = GameComponentsLookup.HittingActor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : hittingActorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Toggle for the HittingAffect marker, adding a pooled or fallback instance when set to true.
    /// </summary>
    public bool isHittingAffect {
        get { return HasComponent(GameComponentsLookup.HittingAffect); }
        set {
            if (value != isHittingAffect) {
                var index = GameComponentsLookup.HittingAffect;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : hittingAffectComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Toggle for the HittingDestroyOnHit marker; setting it false removes the component and pools
    /// the instance.
    /// </summary>
    public bool isHittingDestroyOnHit {
        get { return HasComponent(GameComponentsLookup.HittingDestroyOnHit); }
        set {
            if (value != isHittingDestroyOnHit) {
                var index = GameComponentsLookup.HittingDestroyOnHit;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : hittingDestroyOnHitComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public HittingDieOnHitComponent hittingDieOnHit { get { return (HittingDieOnHitComponent)GetComponent(GameComponentsLookup.HittingDieOnHit); } }
    public bool hasHittingDieOnHit { get { return HasComponent(GameComponentsLookup.HittingDieOnHit); } }

    /// <summary>
    /// Stores a predicate over GameEntity as IsHitValid. The delegate is only kept here, never
    /// called, and null is accepted.
    /// </summary>
    public void AddHittingDieOnHit(Func<GameEntity, bool> newIsHitValid) {
        var index = GameComponentsLookup.HittingDieOnHit;
        var component = (HittingDieOnHitComponent)CreateComponent(index, typeof(HittingDieOnHitComponent));
        component.IsHitValid = newIsHitValid;
        AddComponent(index, component);
    }

    public void ReplaceHittingDieOnHit(Func<GameEntity, bool> newIsHitValid) {
        var index = GameComponentsLookup.HittingDieOnHit;
        var component = (HittingDieOnHitComponent)CreateComponent(index, typeof(HittingDieOnHitComponent));
        component.IsHitValid = newIsHitValid;
        ReplaceComponent(index, component);
    }

    public void RemoveHittingDieOnHit() {
        RemoveComponent(GameComponentsLookup.HittingDieOnHit);
    }

    /// <summary>
    /// The component type here is HittingFilter itself, and this getter returns that instance
    /// directly.
    /// </summary>
    public HittingFilter hittingFilter { get { return (HittingFilter)GetComponent(GameComponentsLookup.HittingFilter); } }
    public bool hasHittingFilter { get { return HasComponent(GameComponentsLookup.HittingFilter); } }

    /// <summary>
    /// The IsHit delegate is stored but not invoked; Add throws if a filter is already attached, so
    /// swapping filters needs Replace.
    /// </summary>
    public void AddHittingFilter(Func<GameEntity, bool> newIsHit) {
        var index = GameComponentsLookup.HittingFilter;
        var component = (HittingFilter)CreateComponent(index, typeof(HittingFilter));
        component.IsHit = newIsHit;
        AddComponent(index, component);
    }

    public void ReplaceHittingFilter(Func<GameEntity, bool> newIsHit) {
        var index = GameComponentsLookup.HittingFilter;
        var component = (HittingFilter)CreateComponent(index, typeof(HittingFilter));
        component.IsHit = newIsHit;
        ReplaceComponent(index, component);
    }

    public void RemoveHittingFilter() {
        RemoveComponent(GameComponentsLookup.HittingFilter);
    }

    /// <summary>
    /// Read id only after hasId, because GetComponent throws when the Id component is absent.
    /// </summary>
    public IdComponent id { get { return (IdComponent)GetComponent(GameComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(GameComponentsLookup.Id); } }

    /// <summary>
    /// The int goes into the lower-case value field. Uniqueness is not checked here, so two
    /// entities can be given the same id.
    /// </summary>
    public void AddId(int newValue) {
        var index = GameComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing an id changes only this entity; any stored number such as a HealthChangeRequest
    /// EntityId keeps the old value.
    /// </summary>
    public void ReplaceId(int newValue) {
        var index = GameComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(GameComponentsLookup.Id);
    }

    /// <summary>
    /// Toggle for the InAirInvincible marker, guarded like the other flags so setting the same
    /// value twice does nothing.
    /// </summary>
    public bool isInAirInvincible {
        get { return HasComponent(GameComponentsLookup.InAirInvincible); }
        set {
            if (value != isInAirInvincible) {
                var index = GameComponentsLookup.InAirInvincible;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : inAirInvincibleComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public IncreasingDamageComponent increasingDamage { get { return (IncreasingDamageComponent)GetComponent(GameComponentsLookup.IncreasingDamage); } }
    public bool hasIncreasingDamage { get { return HasComponent(GameComponentsLookup.IncreasingDamage); } }

    /// <summary>
    /// Holds an IncreasingDamageData value as given; the settings sit apart from the per-strike
    /// counter in IncreasingDamageCurrentStrike.
    /// </summary>
    public void AddIncreasingDamage(IncreasingDamageData newValue) {
        var index = GameComponentsLookup.IncreasingDamage;
        var component = (IncreasingDamageComponent)CreateComponent(index, typeof(IncreasingDamageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceIncreasingDamage(IncreasingDamageData newValue) {
        var index = GameComponentsLookup.IncreasingDamage;
        var component = (IncreasingDamageComponent)CreateComponent(index, typeof(IncreasingDamageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIncreasingDamage() {
        RemoveComponent(GameComponentsLookup.IncreasingDamage);
    }

    public IncreasingDamageCurrentStrikeComponent increasingDamageCurrentStrike { get { return (IncreasingDamageCurrentStrikeComponent)GetComponent(GameComponentsLookup.IncreasingDamageCurrentStrike); } }
    public bool hasIncreasingDamageCurrentStrike { get { return HasComponent(GameComponentsLookup.IncreasingDamageCurrentStrike); } }

    /// <summary>
    /// The strike count is a separate int, so it can be replaced on each strike while the
    /// IncreasingDamageData settings stay untouched.
    /// </summary>
    public void AddIncreasingDamageCurrentStrike(int newValue) {
        var index = GameComponentsLookup.IncreasingDamageCurrentStrike;
        var component = (IncreasingDamageCurrentStrikeComponent)CreateComponent(index, typeof(IncreasingDamageCurrentStrikeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Going from strike 2 to strike 3 is
    /// ReplaceIncreasingDamageCurrentStrike(increasingDamageCurrentStrike.Value + 1); reading
    /// before writing throws if the counter was never added.
    /// </summary>
    public void ReplaceIncreasingDamageCurrentStrike(int newValue) {
        var index = GameComponentsLookup.IncreasingDamageCurrentStrike;
        var component = (IncreasingDamageCurrentStrikeComponent)CreateComponent(index, typeof(IncreasingDamageCurrentStrikeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIncreasingDamageCurrentStrike() {
        RemoveComponent(GameComponentsLookup.IncreasingDamageCurrentStrike);
    }

    /// <summary>
    /// Read side of the starting-damage component: check hasIncreasingDamageStartingDamage first,
    /// because GetComponent throws when the component is absent.
    /// </summary>
    public IncreasingDamageStartingDamageComponent increasingDamageStartingDamage { get { return (IncreasingDamageStartingDamageComponent)GetComponent(GameComponentsLookup.IncreasingDamageStartingDamage); } }
    public bool hasIncreasingDamageStartingDamage { get { return HasComponent(GameComponentsLookup.IncreasingDamageStartingDamage); } }
}
