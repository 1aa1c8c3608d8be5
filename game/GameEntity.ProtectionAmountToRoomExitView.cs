/*
 * Gives GameEntity typed access to a run of components keyed by GameComponentsLookup indexes, from
 * protection amounts and push/pull forces through ready areas, rooms, entrances and exits.
 * Components that carry data get a getter, a has-check and Add/Replace/Remove methods. Each Add or
 * Replace asks the entity for a pooled or new instance, fills every field and then hands it to
 * Entitas. Components with no data are exposed as bool properties whose setter adds or removes the
 * component. All of these read and write the same per-entity component table, so the Entitas rules
 * apply throughout: Add on a present component throws, Remove on an absent one throws, and Replace
 * works either way.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Velravex;

public sealed partial class GameEntity : Entitas.Entity, IDestroyableEntity, IDestroyedEntity {

    /// <summary>
    /// Casts whatever sits at the ProtectionAmount index; Entitas throws when the component is
    /// absent, so callers check hasProtectionAmount first unless the entity is known to carry it.
    /// </summary>
    public Velravex.ProtectionAmountComponent protectionAmount { get { return (Velravex.ProtectionAmountComponent)GetComponent(GameComponentsLookup.ProtectionAmount); } }
    public bool hasProtectionAmount { get { return HasComponent(GameComponentsLookup.ProtectionAmount); } }

    /// <summary>
    /// CreateComponent may return an instance taken from the pool that still holds old values, so
    /// both PersistantValue and TemporaryValue are set before AddComponent. Calling this on an
    /// entity that already has the component throws; use ReplaceProtectionAmount when that is
    /// possible.
    /// </summary>
    public void AddProtectionAmount(int newPersistantValue, int newTemporaryValue) {
        var index = GameComponentsLookup.ProtectionAmount;
        var component = (Velravex.ProtectionAmountComponent)CreateComponent(index, typeof(Velravex.ProtectionAmountComponent));
        component.PersistantValue = newPersistantValue;
        component.TemporaryValue = newTemporaryValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh or pooled instance rather than editing the current one, so groups see a
    /// replace event. If the component is absent this acts as an add. For example, after
    /// AddProtectionAmount(3, 1), ReplaceProtectionAmount(3, 0) attaches a new instance holding 3
    /// and 0, and the old instance returns to the pool where it can be handed out again. A
    /// reference kept to it is therefore not stable.
    /// </summary>
    public void ReplaceProtectionAmount(int newPersistantValue, int newTemporaryValue) {
        var index = GameComponentsLookup.ProtectionAmount;
        var component = (Velravex.ProtectionAmountComponent)CreateComponent(index, typeof(Velravex.ProtectionAmountComponent));
        component.PersistantValue = newPersistantValue;
        component.TemporaryValue = newTemporaryValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no ProtectionAmount; the removed instance goes back to the
    /// component pool for the next CreateComponent at this index.
    /// </summary>
    public void RemoveProtectionAmount() {
        RemoveComponent(GameComponentsLookup.ProtectionAmount);
    }


    public Velravex.PullingForceComponent pullingForce { get { return (Velravex.PullingForceComponent)GetComponent(GameComponentsLookup.PullingForce); } }
    public bool hasPullingForce { get { return HasComponent(GameComponentsLookup.PullingForce); } }

    /// <summary>
    /// Stores the PullingData value and the team it targets together, so a reader of pullingForce
    /// always gets both from the same call.
    /// </summary>
    public void AddPullingForce(Velravex.PullingData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PullingForce;
        var component = (Velravex.PullingForceComponent)CreateComponent(index, typeof(Velravex.PullingForceComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same field order and effect as AddPullingForce, but allowed whether or not the component is
    /// already present; the previous instance, if any, is pooled.
    /// </summary>
    public void ReplacePullingForce(Velravex.PullingData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PullingForce;
        var component = (Velravex.PullingForceComponent)CreateComponent(index, typeof(Velravex.PullingForceComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemovePullingForce() {
        RemoveComponent(GameComponentsLookup.PullingForce);
    }


    public Velravex.PushingForceComponent pushingForce { get { return (Velravex.PushingForceComponent)GetComponent(GameComponentsLookup.PushingForce); } }
    public bool hasPushingForce { get { return HasComponent(GameComponentsLookup.PushingForce); } }

    /// <summary>
    /// The float force and targeted team are written onto the instance before AddComponent, so
    /// listeners that react to the add already see both values.
    /// </summary>
    public void AddPushingForce(float newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PushingForce;
        var component = (Velravex.PushingForceComponent)CreateComponent(index, typeof(Velravex.PushingForceComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this when a force may already be attached; AddPushingForce would throw in that case.
    /// </summary>
    public void ReplacePushingForce(float newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.PushingForce;
        var component = (Velravex.PushingForceComponent)CreateComponent(index, typeof(Velravex.PushingForceComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemovePushingForce() {
        RemoveComponent(GameComponentsLookup.PushingForce);
    }


    public Velravex.PushingRequestComponent pushingRequest { get { return (Velravex.PushingRequestComponent)GetComponent(GameComponentsLookup.PushingRequest); } }
    public bool hasPushingRequest { get { return HasComponent(GameComponentsLookup.PushingRequest); } }

    /// <summary>
    /// Records a push as a force, a direction and the id of the target entity. Vector2 is a struct,
    /// so the direction is copied and later changes to the caller's vector do not reach the
    /// component. The target is held as an int id rather than an entity reference.
    /// </summary>
    public void AddPushingRequest(float newForce, Vector2 newDirection, int newTargetEntityId) {
        var index = GameComponentsLookup.PushingRequest;
        var component = (Velravex.PushingRequestComponent)CreateComponent(index, typeof(Velravex.PushingRequestComponent));
        component.Force = newForce;
        component.Direction = newDirection;
        component.TargetEntityId = newTargetEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces any pending request with one built from these three values; if none is present it
    /// simply adds one.
    /// </summary>
    public void ReplacePushingRequest(float newForce, Vector2 newDirection, int newTargetEntityId) {
        var index = GameComponentsLookup.PushingRequest;
        var component = (Velravex.PushingRequestComponent)CreateComponent(index, typeof(Velravex.PushingRequestComponent));
        component.Force = newForce;
        component.Direction = newDirection;
        component.TargetEntityId = newTargetEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no request is attached, so callers that may run twice need to check
    /// hasPushingRequest first.
    /// </summary>
    public void RemovePushingRequest() {
        RemoveComponent(GameComponentsLookup.PushingRequest);
    }


    /// <summary>
    /// Flag component with no fields: reading reports presence, and assigning adds or removes it.
    /// isPushingResistant = true on an entity without the flag attaches it; a second true does
    /// nothing.
    /// </summary>
    public bool isPushingResistant {
        get { return HasComponent(GameComponentsLookup.PushingResistant); }
        set {
            // The guard turns repeated sets into no-ops. Without it, true on a flagged entity
            // would throw from AddComponent, and false on an unflagged one would throw from
            // RemoveComponent.
            if (value != isPushingResistant) {
                var index = GameComponentsLookup.PushingResistant;
                if (value) {
                    // Reuses an instance from this index's pool when one is available, otherwise
                    // falls back to the pushingResistantComponent instance, so setting the flag
                    // does not build a new object here.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : pushingResistantComponent;

                    AddComponent(index, component);
                } else {
                    // Only reached when the flag is present, because of the guard above, so
                    // RemoveComponent cannot throw here for a missing component.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a float multiplier together with the id of its owner; the owner is an int id, not an
    /// entity reference.
    /// </summary>
    public Velravex.RangeMultiplierComponent rangeMultiplier { get { return (Velravex.RangeMultiplierComponent)GetComponent(GameComponentsLookup.RangeMultiplier); } }
    public bool hasRangeMultiplier { get { return HasComponent(GameComponentsLookup.RangeMultiplier); } }

    /// <summary>
    /// Value and OwnerId are both assigned because a pooled instance could otherwise carry the
    /// previous owner's id.
    /// </summary>
    public void AddRangeMultiplier(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.RangeMultiplier;
        var component = (Velravex.RangeMultiplierComponent)CreateComponent(index, typeof(Velravex.RangeMultiplierComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both the multiplier and the owner at once; there is no way here to change one field
    /// and keep the other.
    /// </summary>
    public void ReplaceRangeMultiplier(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.RangeMultiplier;
        var component = (Velravex.RangeMultiplierComponent)CreateComponent(index, typeof(Velravex.RangeMultiplierComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        ReplaceComponent(index, component);
    }

    public void RemoveRangeMultiplier() {
        RemoveComponent(GameComponentsLookup.RangeMultiplier);
    }


    /// <summary>
    /// Groups an origin position with the id of the origin target; the position is a Vector2 copy
    /// taken at add or replace time.
    /// </summary>
    public Velravex.RayChainOriginComponent rayChainOrigin { get { return (Velravex.RayChainOriginComponent)GetComponent(GameComponentsLookup.RayChainOrigin); } }
    public bool hasRayChainOrigin { get { return HasComponent(GameComponentsLookup.RayChainOrigin); } }

    /// <summary>
    /// Adds a chain origin; throws if the entity already has one, in which case
    /// ReplaceRayChainOrigin applies.
    /// </summary>
    public void AddRayChainOrigin(Vector2 newOriginPosition, int newOriginTargetId) {
        var index = GameComponentsLookup.RayChainOrigin;
        var component = (Velravex.RayChainOriginComponent)CreateComponent(index, typeof(Velravex.RayChainOriginComponent));
        component.OriginPosition = newOriginPosition;
        component.OriginTargetId = newOriginTargetId;
        AddComponent(index, component);
    }

    public void ReplaceRayChainOrigin(Vector2 newOriginPosition, int newOriginTargetId) {
        var index = GameComponentsLookup.RayChainOrigin;
        var component = (Velravex.RayChainOriginComponent)CreateComponent(index, typeof(Velravex.RayChainOriginComponent));
        component.OriginPosition = newOriginPosition;
        component.OriginTargetId = newOriginTargetId;
        ReplaceComponent(index, component);
    }

    public void RemoveRayChainOrigin() {
        RemoveComponent(GameComponentsLookup.RayChainOrigin);
    }


    /// <summary>
    /// Same flag pattern as isPushingResistant, with its own index and the readyAreaAllActorsReady
    /// fallback instance; repeated sets of the same value change nothing and raise no events.
    /// </summary>
    public bool isReadyAreaAllActorsReady {
        get { return HasComponent(GameComponentsLookup.ReadyAreaAllActorsReady); }
        set {
            if (value != isReadyAreaAllActorsReady) {
                var index = GameComponentsLookup.ReadyAreaAllActorsReady;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : readyAreaAllActorsReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marks the entity as a ready area by presence alone. Set true attaches a pooled or fallback
    /// instance, and set false removes it, each only when the state actually changes.
    /// </summary>
    public bool isReadyArea {
        get { return HasComponent(GameComponentsLookup.ReadyArea); }
        set {
            if (value != isReadyArea) {
                var index = GameComponentsLookup.ReadyArea;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : readyAreaComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a single float; read it through this getter only after hasReadyAreaElapsedTime is
    /// true.
    /// </summary>
    public Velravex.ReadyAreaElapsedTimeComponent readyAreaElapsedTime { get { return (Velravex.ReadyAreaElapsedTimeComponent)GetComponent(GameComponentsLookup.ReadyAreaElapsedTime); } }
    public bool hasReadyAreaElapsedTime { get { return HasComponent(GameComponentsLookup.ReadyAreaElapsedTime); } }

    /// <summary>
    /// Use for the first value only; later updates go through ReplaceReadyAreaElapsedTime, since a
    /// second Add throws.
    /// </summary>
    public void AddReadyAreaElapsedTime(float newValue) {
        var index = GameComponentsLookup.ReadyAreaElapsedTime;
        var component = (Velravex.ReadyAreaElapsedTimeComponent)CreateComponent(index, typeof(Velravex.ReadyAreaElapsedTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call swaps in another instance instead of mutating the float. For example, on the first
    /// replace the pool is empty, so a new instance is made and the old one is pooled; the next
    /// replace pops that pooled instance. Repeated updates therefore cycle between two objects
    /// rather than allocating each time.
    /// </summary>
    public void ReplaceReadyAreaElapsedTime(float newValue) {
        var index = GameComponentsLookup.ReadyAreaElapsedTime;
        var component = (Velravex.ReadyAreaElapsedTimeComponent)CreateComponent(index, typeof(Velravex.ReadyAreaElapsedTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveReadyAreaElapsedTime() {
        RemoveComponent(GameComponentsLookup.ReadyAreaElapsedTime);
    }


    /// <summary>
    /// Flag with the same add-or-remove-on-change setter; it is a separate component from
    /// isReadyAreaAllActorsReady, so setting one leaves the other untouched.
    /// </summary>
    public bool isReadyAreaFullyReady {
        get { return HasComponent(GameComponentsLookup.ReadyAreaFullyReady); }
        set {
            if (value != isReadyAreaFullyReady) {
                var index = GameComponentsLookup.ReadyAreaFullyReady;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : readyAreaFullyReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Returns the component wrapping the ReadyAreaView object, not the view itself; the view is
    /// reached through its Value field.
    /// </summary>
    public Velravex.ReadyAreaViewComponent readyAreaView { get { return (Velravex.ReadyAreaViewComponent)GetComponent(GameComponentsLookup.ReadyAreaView); } }
    public bool hasReadyAreaView { get { return HasComponent(GameComponentsLookup.ReadyAreaView); } }

    /// <summary>
    /// Stores the view by reference; removing or replacing the component later detaches it from the
    /// entity but does nothing to the view object itself.
    /// </summary>
    public void AddReadyAreaView(Velravex.ReadyAreaView newValue) {
        var index = GameComponentsLookup.ReadyAreaView;
        var component = (Velravex.ReadyAreaViewComponent)CreateComponent(index, typeof(Velravex.ReadyAreaViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceReadyAreaView(Velravex.ReadyAreaView newValue) {
        var index = GameComponentsLookup.ReadyAreaView;
        var component = (Velravex.ReadyAreaViewComponent)CreateComponent(index, typeof(Velravex.ReadyAreaViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveReadyAreaView() {
        RemoveComponent(GameComponentsLookup.ReadyAreaView);
    }


    /// <summary>
    /// Pairs a float probability with an owner id; nothing here limits the float to any range.
    /// </summary>
    public Velravex.ResistanceProbabilityComponent resistanceProbability { get { return (Velravex.ResistanceProbabilityComponent)GetComponent(GameComponentsLookup.ResistanceProbability); } }
    public bool hasResistanceProbability { get { return HasComponent(GameComponentsLookup.ResistanceProbability); } }

    /// <summary>
    /// Both fields are written before AddComponent so a reused instance cannot keep an old owner or
    /// probability.
    /// </summary>
    public void AddResistanceProbability(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.ResistanceProbability;
        var component = (Velravex.ResistanceProbabilityComponent)CreateComponent(index, typeof(Velravex.ResistanceProbabilityComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        AddComponent(index, component);
    }

    public void ReplaceResistanceProbability(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.ResistanceProbability;
        var component = (Velravex.ResistanceProbabilityComponent)CreateComponent(index, typeof(Velravex.ResistanceProbabilityComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        ReplaceComponent(index, component);
    }

    public void RemoveResistanceProbability() {
        RemoveComponent(GameComponentsLookup.ResistanceProbability);
    }


    /// <summary>
    /// The view is kept in a field named view, unlike the Value field the other view components
    /// here use.
    /// </summary>
    public Velravex.ResistanceViewComponent resistanceView { get { return (Velravex.ResistanceViewComponent)GetComponent(GameComponentsLookup.ResistanceView); } }
    public bool hasResistanceView { get { return HasComponent(GameComponentsLookup.ResistanceView); } }

    /// <summary>
    /// Stores the ResistanceView reference on a fresh or pooled component; throws if one is already
    /// attached.
    /// </summary>
    public void AddResistanceView(Velravex.ResistanceView newView) {
        var index = GameComponentsLookup.ResistanceView;
        var component = (Velravex.ResistanceViewComponent)CreateComponent(index, typeof(Velravex.ResistanceViewComponent));
        component.view = newView;
        AddComponent(index, component);
    }

    public void ReplaceResistanceView(Velravex.ResistanceView newView) {
        var index = GameComponentsLookup.ResistanceView;
        var component = (Velravex.ResistanceViewComponent)CreateComponent(index, typeof(Velravex.ResistanceViewComponent));
        component.view = newView;
        ReplaceComponent(index, component);
    }

    public void RemoveResistanceView() {
        RemoveComponent(GameComponentsLookup.ResistanceView);
    }


    public Velravex.ResolvePlayerFightComponent resolvePlayerFight { get { return (Velravex.ResolvePlayerFightComponent)GetComponent(GameComponentsLookup.ResolvePlayerFight); } }
    public bool hasResolvePlayerFight { get { return HasComponent(GameComponentsLookup.ResolvePlayerFight); } }

    /// <summary>
    /// Carries one PlayersFightData in the Fight field; adding it throws if a fight is already
    /// attached, so a second fight on the same entity needs ReplaceResolvePlayerFight.
    /// </summary>
    public void AddResolvePlayerFight(Velravex.PlayersFightData newFight) {
        var index = GameComponentsLookup.ResolvePlayerFight;
        var component = (Velravex.ResolvePlayerFightComponent)CreateComponent(index, typeof(Velravex.ResolvePlayerFightComponent));
        component.Fight = newFight;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites any attached fight with a new component holding newFight, or adds one if none is
    /// there.
    /// </summary>
    public void ReplaceResolvePlayerFight(Velravex.PlayersFightData newFight) {
        var index = GameComponentsLookup.ResolvePlayerFight;
        var component = (Velravex.ResolvePlayerFightComponent)CreateComponent(index, typeof(Velravex.ResolvePlayerFightComponent));
        component.Fight = newFight;
        ReplaceComponent(index, component);
    }

    public void RemoveResolvePlayerFight() {
        RemoveComponent(GameComponentsLookup.ResolvePlayerFight);
    }


    public Velravex.ResurrectingPlayerIdComponent resurrectingPlayerId { get { return (Velravex.ResurrectingPlayerIdComponent)GetComponent(GameComponentsLookup.ResurrectingPlayerId); } }
    public bool hasResurrectingPlayerId { get { return HasComponent(GameComponentsLookup.ResurrectingPlayerId); } }

    /// <summary>
    /// Stores an int player id, not a player entity, so a lookup is needed to reach the player.
    /// </summary>
    public void AddResurrectingPlayerId(int newValue) {
        var index = GameComponentsLookup.ResurrectingPlayerId;
        var component = (Velravex.ResurrectingPlayerIdComponent)CreateComponent(index, typeof(Velravex.ResurrectingPlayerIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switches the stored id in one step; groups watching this index see a replace rather than a
    /// remove followed by an add.
    /// </summary>
    public void ReplaceResurrectingPlayerId(int newValue) {
        var index = GameComponentsLookup.ResurrectingPlayerId;
        var component = (Velravex.ResurrectingPlayerIdComponent)CreateComponent(index, typeof(Velravex.ResurrectingPlayerIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveResurrectingPlayerId() {
        RemoveComponent(GameComponentsLookup.ResurrectingPlayerId);
    }


    public Velravex.ReviveViewComponent reviveView { get { return (Velravex.ReviveViewComponent)GetComponent(GameComponentsLookup.ReviveView); } }
    public bool hasReviveView { get { return HasComponent(GameComponentsLookup.ReviveView); } }

    /// <summary>
    /// Typed on the IReviveView interface, so any implementation can be attached; the component
    /// only holds the reference.
    /// </summary>
    public void AddReviveView(Velravex.IReviveView newValue) {
        var index = GameComponentsLookup.ReviveView;
        var component = (Velravex.ReviveViewComponent)CreateComponent(index, typeof(Velravex.ReviveViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceReviveView(Velravex.IReviveView newValue) {
        var index = GameComponentsLookup.ReviveView;
        var component = (Velravex.ReviveViewComponent)CreateComponent(index, typeof(Velravex.ReviveViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveReviveView() {
        RemoveComponent(GameComponentsLookup.ReviveView);
    }


    /// <summary>
    /// Wraps a Unity Rigidbody2D; the getter returns the wrapper, and the body is in its Value
    /// field.
    /// </summary>
    public Velravex.Rigidbody2dComponent rigidbody2d { get { return (Velravex.Rigidbody2dComponent)GetComponent(GameComponentsLookup.Rigidbody2d); } }
    public bool hasRigidbody2d { get { return HasComponent(GameComponentsLookup.Rigidbody2d); } }

    /// <summary>
    /// Stores the Rigidbody2D reference; removing the component only drops it from the entity and
    /// does not destroy the Unity body or its GameObject.
    /// </summary>
    public void AddRigidbody2d(Rigidbody2D newValue) {
        var index = GameComponentsLookup.Rigidbody2d;
        var component = (Velravex.Rigidbody2dComponent)CreateComponent(index, typeof(Velravex.Rigidbody2dComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRigidbody2d(Rigidbody2D newValue) {
        var index = GameComponentsLookup.Rigidbody2d;
        var component = (Velravex.Rigidbody2dComponent)CreateComponent(index, typeof(Velravex.Rigidbody2dComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRigidbody2d() {
        RemoveComponent(GameComponentsLookup.Rigidbody2d);
    }


    /// <summary>
    /// Presence-only flag for an activated room, following the same guarded setter as the other
    /// flags here.
    /// </summary>
    public bool isRoomActivated {
        get { return HasComponent(GameComponentsLookup.RoomActivated); }
        set {
            if (value != isRoomActivated) {
                var index = GameComponentsLookup.RoomActivated;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomActivatedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.RoomActivationRangeComponent roomActivationRange { get { return (Velravex.RoomActivationRangeComponent)GetComponent(GameComponentsLookup.RoomActivationRange); } }
    public bool hasRoomActivationRange { get { return HasComponent(GameComponentsLookup.RoomActivationRange); } }

    /// <summary>
    /// Adds a single float range value; throws when the room already has one.
    /// </summary>
    public void AddRoomActivationRange(float newValue) {
        var index = GameComponentsLookup.RoomActivationRange;
        var component = (Velravex.RoomActivationRangeComponent)CreateComponent(index, typeof(Velravex.RoomActivationRangeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the range while keeping the component present throughout, so groups that require it
    /// do not lose the entity.
    /// </summary>
    public void ReplaceRoomActivationRange(float newValue) {
        var index = GameComponentsLookup.RoomActivationRange;
        var component = (Velravex.RoomActivationRangeComponent)CreateComponent(index, typeof(Velravex.RoomActivationRangeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomActivationRange() {
        RemoveComponent(GameComponentsLookup.RoomActivationRange);
    }


    /// <summary>
    /// Completion flag. Setting it false on a room without it is a no-op rather than an error,
    /// thanks to the equality guard.
    /// </summary>
    public bool isRoomCompleted {
        get { return HasComponent(GameComponentsLookup.RoomCompleted); }
        set {
            if (value != isRoomCompleted) {
                var index = GameComponentsLookup.RoomCompleted;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomCompletedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// RoomComponent carries both the room type and whether it was generated; read only when
    /// hasRoom is true.
    /// </summary>
    public Velravex.RoomComponent room { get { return (Velravex.RoomComponent)GetComponent(GameComponentsLookup.Room); } }
    public bool hasRoom { get { return HasComponent(GameComponentsLookup.Room); } }

    /// <summary>
    /// Sets Type and IsGenerated on the instance before adding, so listeners see a complete room on
    /// the add event.
    /// </summary>
    public void AddRoom(Velravex.RoomType newType, bool newIsGenerated) {
        var index = GameComponentsLookup.Room;
        var component = (Velravex.RoomComponent)CreateComponent(index, typeof(Velravex.RoomComponent));
        component.Type = newType;
        component.IsGenerated = newIsGenerated;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields must be supplied, since the replacement is a new instance and nothing is carried
    /// over from the old one.
    /// </summary>
    public void ReplaceRoom(Velravex.RoomType newType, bool newIsGenerated) {
        var index = GameComponentsLookup.Room;
        var component = (Velravex.RoomComponent)CreateComponent(index, typeof(Velravex.RoomComponent));
        component.Type = newType;
        component.IsGenerated = newIsGenerated;
        ReplaceComponent(index, component);
    }

    public void RemoveRoom() {
        RemoveComponent(GameComponentsLookup.Room);
    }


    /// <summary>
    /// Flag with the same change-only setter; its fallback instance is
    /// roomCounterStartSpawningComponent.
    /// </summary>
    public bool isRoomCounterStartSpawning {
        get { return HasComponent(GameComponentsLookup.RoomCounterStartSpawning); }
        set {
            if (value != isRoomCounterStartSpawning) {
                var index = GameComponentsLookup.RoomCounterStartSpawning;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomCounterStartSpawningComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.RoomCurrentLayoutComponent roomCurrentLayout { get { return (Velravex.RoomCurrentLayoutComponent)GetComponent(GameComponentsLookup.RoomCurrentLayout); } }
    public bool hasRoomCurrentLayout { get { return HasComponent(GameComponentsLookup.RoomCurrentLayout); } }

    /// <summary>
    /// Takes the layout, floor layout and background colour together. Color is a struct and is
    /// copied, while the two layout objects are stored as references.
    /// </summary>
    public void AddRoomCurrentLayout(Velravex.RoomLayout newLayout, Velravex.RoomLayoutFloor newFloorLayout, Color newBackgroundColor) {
        var index = GameComponentsLookup.RoomCurrentLayout;
        var component = (Velravex.RoomCurrentLayoutComponent)CreateComponent(index, typeof(Velravex.RoomCurrentLayoutComponent));
        component.Layout = newLayout;
        component.FloorLayout = newFloorLayout;
        component.BackgroundColor = newBackgroundColor;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three values are required, because the replacement starts from a pooled or new instance
    /// rather than the current one.
    /// </summary>
    public void ReplaceRoomCurrentLayout(Velravex.RoomLayout newLayout, Velravex.RoomLayoutFloor newFloorLayout, Color newBackgroundColor) {
        var index = GameComponentsLookup.RoomCurrentLayout;
        var component = (Velravex.RoomCurrentLayoutComponent)CreateComponent(index, typeof(Velravex.RoomCurrentLayoutComponent));
        component.Layout = newLayout;
        component.FloorLayout = newFloorLayout;
        component.BackgroundColor = newBackgroundColor;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomCurrentLayout() {
        RemoveComponent(GameComponentsLookup.RoomCurrentLayout);
    }


    public Velravex.RoomDimensionsComponent roomDimensions { get { return (Velravex.RoomDimensionsComponent)GetComponent(GameComponentsLookup.RoomDimensions); } }
    public bool hasRoomDimensions { get { return HasComponent(GameComponentsLookup.RoomDimensions); } }

    /// <summary>
    /// Stores the centre and size as Vector2 copies.
    /// </summary>
    public void AddRoomDimensions(Vector2 newCenter, Vector2 newSize) {
        var index = GameComponentsLookup.RoomDimensions;
        var component = (Velravex.RoomDimensionsComponent)CreateComponent(index, typeof(Velravex.RoomDimensionsComponent));
        component.Center = newCenter;
        component.Size = newSize;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use when moving or resizing a room that may already have dimensions; Add would throw then.
    /// </summary>
    public void ReplaceRoomDimensions(Vector2 newCenter, Vector2 newSize) {
        var index = GameComponentsLookup.RoomDimensions;
        var component = (Velravex.RoomDimensionsComponent)CreateComponent(index, typeof(Velravex.RoomDimensionsComponent));
        component.Center = newCenter;
        component.Size = newSize;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomDimensions() {
        RemoveComponent(GameComponentsLookup.RoomDimensions);
    }


    public Velravex.RoomEnemiesSpawningPointsComponent roomEnemiesSpawningPoints { get { return (Velravex.RoomEnemiesSpawningPointsComponent)GetComponent(GameComponentsLookup.RoomEnemiesSpawningPoints); } }
    public bool hasRoomEnemiesSpawningPoints { get { return HasComponent(GameComponentsLookup.RoomEnemiesSpawningPoints); } }

    /// <summary>
    /// Stores the list reference, not a copy. Later edits to the same list show through
    /// roomEnemiesSpawningPoints, but editing the list in place raises no component event.
    /// </summary>
    public void AddRoomEnemiesSpawningPoints(List<Velravex.Point> newValue) {
        var index = GameComponentsLookup.RoomEnemiesSpawningPoints;
        var component = (Velravex.RoomEnemiesSpawningPointsComponent)CreateComponent(index, typeof(Velravex.RoomEnemiesSpawningPointsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the same list object still swaps in another component instance and raises a replace
    /// event; this is the way to notify groups after the list is edited.
    /// </summary>
    public void ReplaceRoomEnemiesSpawningPoints(List<Velravex.Point> newValue) {
        var index = GameComponentsLookup.RoomEnemiesSpawningPoints;
        var component = (Velravex.RoomEnemiesSpawningPointsComponent)CreateComponent(index, typeof(Velravex.RoomEnemiesSpawningPointsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomEnemiesSpawningPoints() {
        RemoveComponent(GameComponentsLookup.RoomEnemiesSpawningPoints);
    }


    /// <summary>
    /// Flag with the usual guarded setter; it is independent of isRoomEntrance and
    /// isRoomEntranceStartAnimation, each of which has its own index.
    /// </summary>
    public bool isRoomEntranceActivate {
        get { return HasComponent(GameComponentsLookup.RoomEntranceActivate); }
        set {
            if (value != isRoomEntranceActivate) {
                var index = GameComponentsLookup.RoomEntranceActivate;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomEntranceActivateComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marks an entity as a room entrance by presence only; assigning the current value does
    /// nothing.
    /// </summary>
    public bool isRoomEntrance {
        get { return HasComponent(GameComponentsLookup.RoomEntrance); }
        set {
            if (value != isRoomEntrance) {
                var index = GameComponentsLookup.RoomEntrance;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomEntranceComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded add-or-remove setter; the fallback when the pool is empty is
    /// roomEntranceStartAnimationComponent.
    /// </summary>
    public bool isRoomEntranceStartAnimation {
        get { return HasComponent(GameComponentsLookup.RoomEntranceStartAnimation); }
        set {
            if (value != isRoomEntranceStartAnimation) {
                var index = GameComponentsLookup.RoomEntranceStartAnimation;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomEntranceStartAnimationComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Returns the wrapper component; the RoomEntranceView is in its Value field.
    /// </summary>
    public Velravex.RoomEntranceViewComponent roomEntranceView { get { return (Velravex.RoomEntranceViewComponent)GetComponent(GameComponentsLookup.RoomEntranceView); } }
    public bool hasRoomEntranceView { get { return HasComponent(GameComponentsLookup.RoomEntranceView); } }

    /// <summary>
    /// Attaches the entrance view reference; throws if the entity already has one.
    /// </summary>
    public void AddRoomEntranceView(Velravex.RoomEntranceView newValue) {
        var index = GameComponentsLookup.RoomEntranceView;
        var component = (Velravex.RoomEntranceViewComponent)CreateComponent(index, typeof(Velravex.RoomEntranceViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRoomEntranceView(Velravex.RoomEntranceView newValue) {
        var index = GameComponentsLookup.RoomEntranceView;
        var component = (Velravex.RoomEntranceViewComponent)CreateComponent(index, typeof(Velravex.RoomEntranceViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomEntranceView() {
        RemoveComponent(GameComponentsLookup.RoomEntranceView);
    }


    /// <summary>
    /// Presence-only flag for a room exit, added from the pool or the roomExitComponent instance
    /// when set true.
    /// </summary>
    public bool isRoomExit {
        get { return HasComponent(GameComponentsLookup.RoomExit); }
        set {
            if (value != isRoomExit) {
                var index = GameComponentsLookup.RoomExit;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomExitComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Separate flag from isRoomExit, so an exit can be present without being open; each toggles
    /// only on a real change.
    /// </summary>
    public bool isRoomExitOpen {
        get { return HasComponent(GameComponentsLookup.RoomExitOpen); }
        set {
            if (value != isRoomExitOpen) {
                var index = GameComponentsLookup.RoomExitOpen;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : roomExitOpenComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.RoomExitViewComponent roomExitView { get { return (Velravex.RoomExitViewComponent)GetComponent(GameComponentsLookup.RoomExitView); } }
    public bool hasRoomExitView { get { return HasComponent(GameComponentsLookup.RoomExitView); } }

    /// <summary>
    /// Typed on IRoomExitView, so any implementation can be attached by reference; throws if a view
    /// is already present.
    /// </summary>
    public void AddRoomExitView(Velravex.IRoomExitView newValue) {
        var index = GameComponentsLookup.RoomExitView;
        var component = (Velravex.RoomExitViewComponent)CreateComponent(index, typeof(Velravex.RoomExitViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the exit view in one call, sending the previous wrapper instance back to the
    /// pool.
    /// </summary>
    public void ReplaceRoomExitView(Velravex.IRoomExitView newValue) {
        var index = GameComponentsLookup.RoomExitView;
        var component = (Velravex.RoomExitViewComponent)CreateComponent(index, typeof(Velravex.RoomExitViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }
}
