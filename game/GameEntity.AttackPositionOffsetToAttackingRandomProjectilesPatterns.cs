/*
 * Gives GameEntity typed accessors for a run of attack-related components, each stored in a fixed
 * numbered slot of the entity's component array. For each data component, a getter casts the
 * slot's contents, a has-check tests whether the slot is filled, Add and Replace fill a component
 * from CreateComponent before attaching it, and Remove clears the slot. Flag components get one
 * bool property instead, which adds or removes the component. Add expects an empty slot and Remove
 * expects a filled one, while Replace works in either state, so callers choose the method by the
 * entity's current state.
 */
using Entitas;

using System.Collections.Generic;

using UnityEngine;

using Velravex;

public sealed partial class GameEntity {
    /// <summary>
    /// Sets all three values at once. It works whether or not slot 73 is already filled.
    /// RangeMultiplier is written even when UseRangeMultiplier is false, because nothing here links
    /// the two.
    /// </summary>
    public void ReplaceAttackPatternValuesMultiplier(float newVelocityMultiplier, bool newUseRangeMultiplier, float newRangeMultiplier) {
        var index = 73;
        // CreateComponent may return a reused instance from this slot's pool. Every field is
        // therefore assigned before the component is attached, and skipping one would carry over a
        // value from the instance's previous use.
        var component = (AttackPatternValuesMultiplierComponent)CreateComponent(index, typeof(AttackPatternValuesMultiplierComponent));
        component.VelocityMultiplier = newVelocityMultiplier;
        component.UseRangeMultiplier = newUseRangeMultiplier;
        component.RangeMultiplier = newRangeMultiplier;
        // ReplaceComponent adds the component if slot 73 is empty. Otherwise it swaps in the new
        // instance, raises the replaced event for listeners on this index, and returns the old
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas, removing from an empty slot raises an error, so check presence first when
    /// unsure. The removed instance goes back into the pool that CreateComponent draws from.
    /// </summary>
    public void RemoveAttackPatternValuesMultiplier() {
        RemoveComponent(73);
    }

    /// <summary>
    /// Casts whatever occupies slot 74. GetComponent fails when the slot is empty, so test
    /// hasAttackPositionOffset before reading.
    /// </summary>
    public AttackPositionOffsetComponent attackPositionOffset {
        get { return (AttackPositionOffsetComponent)GetComponent(74); }
    }

    public bool hasAttackPositionOffset {
        get { return HasComponent(74); }
    }

    /// <summary>
    /// Adding to slot 74 while it is already filled is an error in Entitas. To overwrite an
    /// existing offset, use ReplaceAttackPositionOffset.
    /// </summary>
    public void AddAttackPositionOffset(Vector2 newOffset, Velravex.FollowingPositionOffsetData newOffsetData) {
        var index = 74;
        var component = (AttackPositionOffsetComponent)CreateComponent(index, typeof(AttackPositionOffsetComponent));
        component.Offset = newOffset;
        component.OffsetData = newOffsetData;
        // AddComponent raises the added event, and groups matching index 74 include the entity
        // only from this call on.
        AddComponent(index, component);
    }

    /// <summary>
    /// Offset and OffsetData are always replaced together. To change only one of them, pass the
    /// current value of the other, read from attackPositionOffset.
    /// </summary>
    public void ReplaceAttackPositionOffset(Vector2 newOffset, Velravex.FollowingPositionOffsetData newOffsetData) {
        var index = 74;
        var component = (AttackPositionOffsetComponent)CreateComponent(index, typeof(AttackPositionOffsetComponent));
        component.Offset = newOffset;
        component.OffsetData = newOffsetData;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackPositionOffset() {
        RemoveComponent(74);
    }

    public AttackTargetPositionComponent attackTargetPosition {
        get { return (AttackTargetPositionComponent)GetComponent(75); }
    }

    public bool hasAttackTargetPosition {
        get { return HasComponent(75); }
    }

    /// <summary>
    /// Vector2 is a struct, so the component receives a copy of the position. Later changes to the
    /// caller's vector do not reach it.
    /// </summary>
    public void AddAttackTargetPosition(Vector2 newValue) {
        var index = 75;
        var component = (AttackTargetPositionComponent)CreateComponent(index, typeof(AttackTargetPositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call raises the replaced event for slot 75, even when the new position equals the old
    /// one. Reactive systems watching this index react on every call.
    /// </summary>
    public void ReplaceAttackTargetPosition(Vector2 newValue) {
        var index = 75;
        var component = (AttackTargetPositionComponent)CreateComponent(index, typeof(AttackTargetPositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackTargetPosition() {
        RemoveComponent(75);
    }

    public AttackingActorComponent attackingActor {
        get { return (AttackingActorComponent)GetComponent(41); }
    }

    public bool hasAttackingActor {
        get { return HasComponent(41); }
    }

    /// <summary>
    /// Stores the weapon as an int entity id rather than an entity reference. This method does not
    /// check that the id resolves to an entity.
    /// </summary>
    public void AddAttackingActor(int newWeaponEntityId) {
        var index = 41;
        var component = (AttackingActorComponent)CreateComponent(index, typeof(AttackingActorComponent));
        component.WeaponEntityId = newWeaponEntityId;
        AddComponent(index, component);
    }

    public void ReplaceAttackingActor(int newWeaponEntityId) {
        var index = 41;
        var component = (AttackingActorComponent)CreateComponent(index, typeof(AttackingActorComponent));
        component.WeaponEntityId = newWeaponEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingActor() {
        RemoveComponent(41);
    }

    public AttackingActorViewComponent attackingActorView {
        get { return (AttackingActorViewComponent)GetComponent(42); }
    }

    public bool hasAttackingActorView {
        get { return HasComponent(42); }
    }

    /// <summary>
    /// Holds the view through the IAttackingActorView interface, so any implementation can be
    /// attached. The instance the caller passes is the one the component receives.
    /// </summary>
    public void AddAttackingActorView(Velravex.View.IAttackingActorView newValue) {
        var index = 42;
        var component = (AttackingActorViewComponent)CreateComponent(index, typeof(AttackingActorViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingActorView(Velravex.View.IAttackingActorView newValue) {
        var index = 42;
        var component = (AttackingActorViewComponent)CreateComponent(index, typeof(AttackingActorViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingActorView() {
        RemoveComponent(42);
    }

    public AttackingAdditionalAttackComponent attackingAdditionalAttack {
        get { return (AttackingAdditionalAttackComponent)GetComponent(43); }
    }

    public bool hasAttackingAdditionalAttack {
        get { return HasComponent(43); }
    }

    /// <summary>
    /// This method does not inspect the list of angle offsets. An empty or null list reaches the
    /// component unchanged by this code.
    /// </summary>
    public void AddAttackingAdditionalAttack(List<float> newAttacksAngleOffset) {
        var index = 43;
        var component = (AttackingAdditionalAttackComponent)CreateComponent(index, typeof(AttackingAdditionalAttackComponent));
        component.AttacksAngleOffset = newAttacksAngleOffset;
        AddComponent(index, component);
    }

    public void ReplaceAttackingAdditionalAttack(List<float> newAttacksAngleOffset) {
        var index = 43;
        var component = (AttackingAdditionalAttackComponent)CreateComponent(index, typeof(AttackingAdditionalAttackComponent));
        component.AttacksAngleOffset = newAttacksAngleOffset;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingAdditionalAttack() {
        RemoveComponent(43);
    }

    public AttackingAttackAnimationInfoComponent attackingAttackAnimationInfo {
        get { return (AttackingAttackAnimationInfoComponent)GetComponent(44); }
    }

    public bool hasAttackingAttackAnimationInfo {
        get { return HasComponent(44); }
    }

    /// <summary>
    /// IgnoreAnimation and AnimationIndex are set together. An index is stored even when
    /// IgnoreAnimation is true, because nothing here ties the two values.
    /// </summary>
    public void AddAttackingAttackAnimationInfo(bool newIgnoreAnimation, int newAnimationIndex) {
        var index = 44;
        var component = (AttackingAttackAnimationInfoComponent)CreateComponent(index, typeof(AttackingAttackAnimationInfoComponent));
        component.IgnoreAnimation = newIgnoreAnimation;
        component.AnimationIndex = newAnimationIndex;
        AddComponent(index, component);
    }

    public void ReplaceAttackingAttackAnimationInfo(bool newIgnoreAnimation, int newAnimationIndex) {
        var index = 44;
        var component = (AttackingAttackAnimationInfoComponent)CreateComponent(index, typeof(AttackingAttackAnimationInfoComponent));
        component.IgnoreAnimation = newIgnoreAnimation;
        component.AnimationIndex = newAnimationIndex;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingAttackAnimationInfo() {
        RemoveComponent(44);
    }

    public AttackingAttackLayerComponent attackingAttackLayer {
        get { return (AttackingAttackLayerComponent)GetComponent(45); }
    }

    public bool hasAttackingAttackLayer {
        get { return HasComponent(45); }
    }

    /// <summary>
    /// LayerMask is a struct, so the component holds a copy of the mask value given here.
    /// </summary>
    public void AddAttackingAttackLayer(LayerMask newValue) {
        var index = 45;
        var component = (AttackingAttackLayerComponent)CreateComponent(index, typeof(AttackingAttackLayerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingAttackLayer(LayerMask newValue) {
        var index = 45;
        var component = (AttackingAttackLayerComponent)CreateComponent(index, typeof(AttackingAttackLayerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingAttackLayer() {
        RemoveComponent(45);
    }

    /// <summary>
    /// Presence of slot 46 is the flag's value. Reading the property only calls HasComponent and
    /// never creates a component.
    /// </summary>
    public bool isAttackingAttackPerformed {
        get { return HasComponent(46); }
        set {
            // Setting the current value again does nothing. Without this check, setting true on a
            // present flag would call AddComponent on a filled slot, and setting false on an
            // absent flag would call RemoveComponent on an empty one, and both are errors in
            // Entitas.
            if (value != isAttackingAttackPerformed) {
                var index = 46;
                if (value) {
                    // Takes a pooled instance when the pool for index 46 has one. Otherwise it
                    // falls back to the attackingAttackPerformedComponent instance. This setter
                    // sets no fields on either.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : attackingAttackPerformedComponent;

                    AddComponent(index, component);
                } else {
                    // The removed instance returns to the pool, so the next time the flag is set
                    // to true, the pop branch reuses it.
                    RemoveComponent(index);
                }
            }
        }
    }

    public AttackingAttackTypeComponent attackingAttackType {
        get { return (AttackingAttackTypeComponent)GetComponent(47); }
    }

    public bool hasAttackingAttackType {
        get { return HasComponent(47); }
    }

    /// <summary>
    /// Slot 47 holds one AttackType value. Changing it on an entity that already has one requires
    /// ReplaceAttackingAttackType, because Add would fail.
    /// </summary>
    public void AddAttackingAttackType(Velravex.AttackType newValue) {
        var index = 47;
        var component = (AttackingAttackTypeComponent)CreateComponent(index, typeof(AttackingAttackTypeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingAttackType(Velravex.AttackType newValue) {
        var index = 47;
        var component = (AttackingAttackTypeComponent)CreateComponent(index, typeof(AttackingAttackTypeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingAttackType() {
        RemoveComponent(47);
    }

    public AttackingAttackViewPrefabComponent attackingAttackViewPrefab {
        get { return (AttackingAttackViewPrefabComponent)GetComponent(48); }
    }

    public bool hasAttackingAttackViewPrefab {
        get { return HasComponent(48); }
    }

    /// <summary>
    /// Stores the prefab GameObject reference given by the caller. Nothing here instantiates it.
    /// </summary>
    public void AddAttackingAttackViewPrefab(GameObject newValue) {
        var index = 48;
        var component = (AttackingAttackViewPrefabComponent)CreateComponent(index, typeof(AttackingAttackViewPrefabComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingAttackViewPrefab(GameObject newValue) {
        var index = 48;
        var component = (AttackingAttackViewPrefabComponent)CreateComponent(index, typeof(AttackingAttackViewPrefabComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingAttackViewPrefab() {
        RemoveComponent(48);
    }

    public AttackingBounceComponent attackingBounce {
        get { return (AttackingBounceComponent)GetComponent(49); }
    }

    public bool hasAttackingBounce {
        get { return HasComponent(49); }
    }

    public void AddAttackingBounce(Velravex.BounceData newValue) {
        var index = 49;
        var component = (AttackingBounceComponent)CreateComponent(index, typeof(AttackingBounceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingBounce(Velravex.BounceData newValue) {
        var index = 49;
        var component = (AttackingBounceComponent)CreateComponent(index, typeof(AttackingBounceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingBounce() {
        RemoveComponent(49);
    }

    public AttackingBounceOriginComponent attackingBounceOrigin {
        get { return (AttackingBounceOriginComponent)GetComponent(50); }
    }

    public bool hasAttackingBounceOrigin {
        get { return HasComponent(50); }
    }

    /// <summary>
    /// Unlike AttackingActor's int id, this keeps a direct GameEntity reference to the bounce
    /// origin, together with an IsActive flag. Both values are always written together.
    /// </summary>
    public void AddAttackingBounceOrigin(GameEntity newBounceOriginEntity, bool newIsActive) {
        var index = 50;
        var component = (AttackingBounceOriginComponent)CreateComponent(index, typeof(AttackingBounceOriginComponent));
        component.BounceOriginEntity = newBounceOriginEntity;
        component.IsActive = newIsActive;
        AddComponent(index, component);
    }

    public void ReplaceAttackingBounceOrigin(GameEntity newBounceOriginEntity, bool newIsActive) {
        var index = 50;
        var component = (AttackingBounceOriginComponent)CreateComponent(index, typeof(AttackingBounceOriginComponent));
        component.BounceOriginEntity = newBounceOriginEntity;
        component.IsActive = newIsActive;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingBounceOrigin() {
        RemoveComponent(50);
    }

    public AttackingBuffFlagComponent attackingBuffFlag {
        get { return (AttackingBuffFlagComponent)GetComponent(51); }
    }

    public bool hasAttackingBuffFlag {
        get { return HasComponent(51); }
    }

    /// <summary>
    /// Records the attacking entity by int id, not by reference.
    /// </summary>
    public void AddAttackingBuffFlag(int newAttackingEntityId) {
        var index = 51;
        var component = (AttackingBuffFlagComponent)CreateComponent(index, typeof(AttackingBuffFlagComponent));
        component.AttackingEntityId = newAttackingEntityId;
        AddComponent(index, component);
    }

    public void ReplaceAttackingBuffFlag(int newAttackingEntityId) {
        var index = 51;
        var component = (AttackingBuffFlagComponent)CreateComponent(index, typeof(AttackingBuffFlagComponent));
        component.AttackingEntityId = newAttackingEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingBuffFlag() {
        RemoveComponent(51);
    }

    public AttackingBuffsComponent attackingBuffs {
        get { return (AttackingBuffsComponent)GetComponent(52); }
    }

    public bool hasAttackingBuffs {
        get { return HasComponent(52); }
    }

    /// <summary>
    /// Stores the Buff array as passed. This method does not inspect its length or contents.
    /// </summary>
    public void AddAttackingBuffs(Velravex.Buff[] newValue) {
        var index = 52;
        var component = (AttackingBuffsComponent)CreateComponent(index, typeof(AttackingBuffsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingBuffs(Velravex.Buff[] newValue) {
        var index = 52;
        var component = (AttackingBuffsComponent)CreateComponent(index, typeof(AttackingBuffsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingBuffs() {
        RemoveComponent(52);
    }

    public AttackingConeAngleComponent attackingConeAngle {
        get { return (AttackingConeAngleComponent)GetComponent(53); }
    }

    public bool hasAttackingConeAngle {
        get { return HasComponent(53); }
    }

    public void AddAttackingConeAngle(float newValue) {
        var index = 53;
        var component = (AttackingConeAngleComponent)CreateComponent(index, typeof(AttackingConeAngleComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingConeAngle(float newValue) {
        var index = 53;
        var component = (AttackingConeAngleComponent)CreateComponent(index, typeof(AttackingConeAngleComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingConeAngle() {
        RemoveComponent(53);
    }

    public AttackingConstantRayComponent attackingConstantRay {
        get { return (AttackingConstantRayComponent)GetComponent(54); }
    }

    public bool hasAttackingConstantRay {
        get { return HasComponent(54); }
    }

    public void AddAttackingConstantRay(Velravex.ConstantRayGroupData newValue) {
        var index = 54;
        var component = (AttackingConstantRayComponent)CreateComponent(index, typeof(AttackingConstantRayComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingConstantRay(Velravex.ConstantRayGroupData newValue) {
        var index = 54;
        var component = (AttackingConstantRayComponent)CreateComponent(index, typeof(AttackingConstantRayComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingConstantRay() {
        RemoveComponent(54);
    }

    public AttackingDamageComponent attackingDamage {
        get { return (AttackingDamageComponent)GetComponent(55); }
    }

    public bool hasAttackingDamage {
        get { return HasComponent(55); }
    }

    /// <summary>
    /// Damage is an int. This method applies no range check, so zero or negative values are stored
    /// as given.
    /// </summary>
    public void AddAttackingDamage(int newValue) {
        var index = 55;
        var component = (AttackingDamageComponent)CreateComponent(index, typeof(AttackingDamageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingDamage(int newValue) {
        var index = 55;
        var component = (AttackingDamageComponent)CreateComponent(index, typeof(AttackingDamageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingDamage() {
        RemoveComponent(55);
    }

    public AttackingDelayComponent attackingDelay {
        get { return (AttackingDelayComponent)GetComponent(56); }
    }

    public bool hasAttackingDelay {
        get { return HasComponent(56); }
    }

    /// <summary>
    /// Delay and its elapsed time use separate slots, 56 and 57. Updating one never touches the
    /// other.
    /// </summary>
    public void AddAttackingDelay(float newValue) {
        var index = 56;
        var component = (AttackingDelayComponent)CreateComponent(index, typeof(AttackingDelayComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingDelay(float newValue) {
        var index = 56;
        var component = (AttackingDelayComponent)CreateComponent(index, typeof(AttackingDelayComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingDelay() {
        RemoveComponent(56);
    }

    public AttackingDelayElapsedTimeComponent attackingDelayElapsedTime {
        get { return (AttackingDelayElapsedTimeComponent)GetComponent(57); }
    }

    public bool hasAttackingDelayElapsedTime {
        get { return HasComponent(57); }
    }

    public void AddAttackingDelayElapsedTime(float newValue) {
        var index = 57;
        var component = (AttackingDelayElapsedTimeComponent)CreateComponent(index, typeof(AttackingDelayElapsedTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the elapsed time repeatedly raises the replaced event for slot 57 on each call.
    /// Any reactive system on this index runs just as often.
    /// </summary>
    public void ReplaceAttackingDelayElapsedTime(float newValue) {
        var index = 57;
        var component = (AttackingDelayElapsedTimeComponent)CreateComponent(index, typeof(AttackingDelayElapsedTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingDelayElapsedTime() {
        RemoveComponent(57);
    }

    public AttackingDropComponent attackingDrop {
        get { return (AttackingDropComponent)GetComponent(58); }
    }

    public bool hasAttackingDrop {
        get { return HasComponent(58); }
    }

    /// <summary>
    /// Slot 58 holds one AttackDropData. Add fails if one is already present.
    /// </summary>
    public void AddAttackingDrop(Velravex.AttackDropData newValue) {
        var index = 58;
        var component = (AttackingDropComponent)CreateComponent(index, typeof(AttackingDropComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingDrop(Velravex.AttackDropData newValue) {
        var index = 58;
        var component = (AttackingDropComponent)CreateComponent(index, typeof(AttackingDropComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingDrop() {
        RemoveComponent(58);
    }

    public AttackingMeleeHitViewComponent attackingMeleeHitView {
        get { return (AttackingMeleeHitViewComponent)GetComponent(59); }
    }

    public bool hasAttackingMeleeHitView {
        get { return HasComponent(59); }
    }

    /// <summary>
    /// Holds the melee hit GameObject reference as given. Nothing here creates or destroys it.
    /// </summary>
    public void AddAttackingMeleeHitView(GameObject newValue) {
        var index = 59;
        var component = (AttackingMeleeHitViewComponent)CreateComponent(index, typeof(AttackingMeleeHitViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingMeleeHitView(GameObject newValue) {
        var index = 59;
        var component = (AttackingMeleeHitViewComponent)CreateComponent(index, typeof(AttackingMeleeHitViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingMeleeHitView() {
        RemoveComponent(59);
    }

    /// <summary>
    /// Uses the same toggle pattern as isAttackingAttackPerformed, but on slot 60. Repeated sets of
    /// the same value are ignored, and the fallback instance is attackingPerformAttackComponent.
    /// </summary>
    public bool isAttackingPerformAttack {
        get { return HasComponent(60); }
        set {
            if (value != isAttackingPerformAttack) {
                var index = 60;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : attackingPerformAttackComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Toggles slot 61. This flag is independent of isAttackingPointerAllowedOnlyWhenAttacking in
    /// slot 62, so setting one leaves the other unchanged.
    /// </summary>
    public bool isAttackingPointerAllowed {
        get { return HasComponent(61); }
        set {
            if (value != isAttackingPointerAllowed) {
                var index = 61;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : attackingPointerAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 62 flag. Pooled instances are reused first, with
    /// attackingPointerAllowedOnlyWhenAttackingComponent as the fallback.
    /// </summary>
    public bool isAttackingPointerAllowedOnlyWhenAttacking {
        get { return HasComponent(62); }
        set {
            if (value != isAttackingPointerAllowedOnlyWhenAttacking) {
                var index = 62;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : attackingPointerAllowedOnlyWhenAttackingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The cone pointer prefab (slot 63) and the plain pointer prefab (slot 64) are separate
    /// components. An entity can have either, both, or neither.
    /// </summary>
    public AttackingPointerConeViewPrefabComponent attackingPointerConeViewPrefab {
        get { return (AttackingPointerConeViewPrefabComponent)GetComponent(63); }
    }

    public bool hasAttackingPointerConeViewPrefab {
        get { return HasComponent(63); }
    }

    public void AddAttackingPointerConeViewPrefab(GameObject newValue) {
        var index = 63;
        var component = (AttackingPointerConeViewPrefabComponent)CreateComponent(index, typeof(AttackingPointerConeViewPrefabComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingPointerConeViewPrefab(GameObject newValue) {
        var index = 63;
        var component = (AttackingPointerConeViewPrefabComponent)CreateComponent(index, typeof(AttackingPointerConeViewPrefabComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingPointerConeViewPrefab() {
        RemoveComponent(63);
    }

    public AttackingPointerViewPrefabComponent attackingPointerViewPrefab {
        get { return (AttackingPointerViewPrefabComponent)GetComponent(64); }
    }

    public bool hasAttackingPointerViewPrefab {
        get { return HasComponent(64); }
    }

    public void AddAttackingPointerViewPrefab(GameObject newValue) {
        var index = 64;
        var component = (AttackingPointerViewPrefabComponent)CreateComponent(index, typeof(AttackingPointerViewPrefabComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingPointerViewPrefab(GameObject newValue) {
        var index = 64;
        var component = (AttackingPointerViewPrefabComponent)CreateComponent(index, typeof(AttackingPointerViewPrefabComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingPointerViewPrefab() {
        RemoveComponent(64);
    }

    public AttackingProjectilesPatternComponent attackingProjectilesPattern {
        get { return (AttackingProjectilesPatternComponent)GetComponent(65); }
    }

    public bool hasAttackingProjectilesPattern {
        get { return HasComponent(65); }
    }

    /// <summary>
    /// A single pattern lives in slot 65, while the list of candidate patterns lives in slot 66.
    /// The two slots are managed independently, and nothing here prevents an entity from having
    /// both.
    /// </summary>
    public void AddAttackingProjectilesPattern(Velravex.ProjectileAttackPattern newValue) {
        var index = 65;
        var component = (AttackingProjectilesPatternComponent)CreateComponent(index, typeof(AttackingProjectilesPatternComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackingProjectilesPattern(Velravex.ProjectileAttackPattern newValue) {
        var index = 65;
        var component = (AttackingProjectilesPatternComponent)CreateComponent(index, typeof(AttackingProjectilesPatternComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackingProjectilesPattern() {
        RemoveComponent(65);
    }

    public AttackingRandomProjectilesPatternsComponent attackingRandomProjectilesPatterns {
        get { return (AttackingRandomProjectilesPatternsComponent)GetComponent(66); }
    }

    public bool hasAttackingRandomProjectilesPatterns {
        get { return HasComponent(66); }
    }

    /// <summary>
    /// This method does not check the list of patterns. An empty list is attached like any other.
    /// </summary>
    public void AddAttackingRandomProjectilesPatterns(System.Collections.Generic.List<Velravex.ProjectileAttackPattern> newValue) {
        var index = 66;
        var component = (AttackingRandomProjectilesPatternsComponent)CreateComponent(index, typeof(AttackingRandomProjectilesPatternsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on a filled or empty slot 66. The previous component instance, if any, goes back to
    /// the pool after the swap.
    /// </summary>
    public void ReplaceAttackingRandomProjectilesPatterns(System.Collections.Generic.List<Velravex.ProjectileAttackPattern> newValue) {
        var index = 66;
        var component = (AttackingRandomProjectilesPatternsComponent)CreateComponent(index, typeof(AttackingRandomProjectilesPatternsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

}
