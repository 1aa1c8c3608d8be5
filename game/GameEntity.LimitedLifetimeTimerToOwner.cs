/*
 * Lets callers read, add, replace and remove each of this entity's components by name instead of
 * by index from GameComponentsLookup. Components with data go through CreateComponent, which
 * supplies an instance for that index, either pooled or new. Every field is then filled, and the
 * instance is passed to AddComponent or ReplaceComponent. Components with no data appear as bool
 * properties whose setter adds or removes the component. In Entitas, Add needs the component to be
 * absent and Remove needs it present, while Replace works in either state. Because every change
 * goes through the Entity methods, groups and systems watching these indices see each add, replace
 * and remove made here.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed partial class GameEntity : Entity, IDestroyedEntity, IIdEntity, IInputControllerIdEntity, Velravex.IDestroyableEntity {

    /// <summary>
    /// Builds a new component holding newValue and passes it to ReplaceComponent. If the entity has
    /// no hit penalty it is added, and if it has one it is swapped in, so this works in either
    /// state.
    /// </summary>
    public void ReplaceLimitedLifetimeHitPenalty(float newValue) {
        var index = GameComponentsLookup.LimitedLifetimeHitPenalty;
        // CreateComponent may return a pooled instance that still holds the Value it had when last
        // removed. The assignment on the next line is what replaces that old value.
        var component = (Velravex.LimitedLifetimeHitPenaltyComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeHitPenaltyComponent));
        component.Value = newValue;
        // ReplaceComponent raises the replaced event that groups and reactive systems observe. It
        // pushes the previous instance back onto this index's pool.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas this fails when the entity has no hit penalty. Guard it with
    /// HasComponent(GameComponentsLookup.LimitedLifetimeHitPenalty) when the state is unknown.
    /// </summary>
    public void RemoveLimitedLifetimeHitPenalty() {
        RemoveComponent(GameComponentsLookup.LimitedLifetimeHitPenalty);
    }

    /// <summary>
    /// Casts the stored component for this index. Entitas throws when it is absent, so read
    /// hasLimitedLifetimeTimer first. The result is the live instance: writing CurrentDuration on
    /// it changes the entity's data without a replace event, so observers that react to replacement
    /// never see that change.
    /// </summary>
    public Velravex.LimitedLifetimeTimerComponent limitedLifetimeTimer { get { return (Velravex.LimitedLifetimeTimerComponent)GetComponent(GameComponentsLookup.LimitedLifetimeTimer); } }
    /// <summary>
    /// Tests presence only and says nothing about the field values.
    /// </summary>
    public bool hasLimitedLifetimeTimer { get { return HasComponent(GameComponentsLookup.LimitedLifetimeTimer); } }

    /// <summary>
    /// Requires that the entity has no timer yet, because a second Add throws in Entitas. Add(0f,
    /// 5f) followed by Add(1f, 5f) fails. Add(0f, 5f) followed by ReplaceLimitedLifetimeTimer(1f,
    /// 5f) leaves CurrentDuration 1 and MaxDuration 5.
    /// </summary>
    public void AddLimitedLifetimeTimer(float newCurrentDuration, float newMaxDuration) {
        var index = GameComponentsLookup.LimitedLifetimeTimer;
        // Both fields are written before attaching, because a pooled instance keeps whatever
        // CurrentDuration and MaxDuration it held when last removed.
        var component = (Velravex.LimitedLifetimeTimerComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeTimerComponent));
        component.CurrentDuration = newCurrentDuration;
        component.MaxDuration = newMaxDuration;
        // AddComponent raises the added event, so observers of this index see both new values
        // already in place. That is why the assignments come first.
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a whole new component rather than editing the current one, so both values must be
    /// passed even if only one changes. To move CurrentDuration from 2 to 3 while MaxDuration stays
    /// 5, call ReplaceLimitedLifetimeTimer(3f, limitedLifetimeTimer.MaxDuration).
    /// </summary>
    public void ReplaceLimitedLifetimeTimer(float newCurrentDuration, float newMaxDuration) {
        var index = GameComponentsLookup.LimitedLifetimeTimer;
        var component = (Velravex.LimitedLifetimeTimerComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeTimerComponent));
        component.CurrentDuration = newCurrentDuration;
        component.MaxDuration = newMaxDuration;
        // If the entity had no timer, ReplaceComponent adds one. Otherwise the previous instance
        // returns to the pool, and any reference still held to it may later be handed out by
        // CreateComponent with other values.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Like every Remove method here, this needs the component to be present.
    /// </summary>
    public void RemoveLimitedLifetimeTimer() {
        RemoveComponent(GameComponentsLookup.LimitedLifetimeTimer);
    }

    /// <summary>
    /// The component's Value field holds a reference typed as ILimitedLifetimeView. The getter
    /// returns the component, and the view is reached through that field.
    /// </summary>
    public Velravex.LimitedLifetimeViewComponent limitedLifetimeView { get { return (Velravex.LimitedLifetimeViewComponent)GetComponent(GameComponentsLookup.LimitedLifetimeView); } }
    public bool hasLimitedLifetimeView { get { return HasComponent(GameComponentsLookup.LimitedLifetimeView); } }

    /// <summary>
    /// The view is stored by reference, not copied, so the entity and whoever created the view
    /// share one object.
    /// </summary>
    public void AddLimitedLifetimeView(Velravex.ILimitedLifetimeView newValue) {
        var index = GameComponentsLookup.LimitedLifetimeView;
        var component = (Velravex.LimitedLifetimeViewComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing keeps the slot filled the whole time. Calling Remove and then Add would briefly
    /// make hasLimitedLifetimeView false and raise separate removed and added events.
    /// </summary>
    public void ReplaceLimitedLifetimeView(Velravex.ILimitedLifetimeView newValue) {
        var index = GameComponentsLookup.LimitedLifetimeView;
        var component = (Velravex.LimitedLifetimeViewComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLimitedLifetimeView() {
        RemoveComponent(GameComponentsLookup.LimitedLifetimeView);
    }

    /// <summary>
    /// Holds two Vector2 points and a float Height. Vector2 is a struct, so the component keeps its
    /// own copies of Start and End.
    /// </summary>
    public Velravex.LineComponent line { get { return (Velravex.LineComponent)GetComponent(GameComponentsLookup.Line); } }
    public bool hasLine { get { return HasComponent(GameComponentsLookup.Line); } }

    /// <summary>
    /// Arguments map in order to Start, End and Height. Both points share the Vector2 type, so
    /// passing them in the wrong order swaps the endpoints without any error.
    /// </summary>
    public void AddLine(UnityEngine.Vector2 newStart, UnityEngine.Vector2 newEnd, float newHeight) {
        var index = GameComponentsLookup.Line;
        var component = (Velravex.LineComponent)CreateComponent(index, typeof(Velravex.LineComponent));
        component.Start = newStart;
        component.End = newEnd;
        component.Height = newHeight;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three fields are rewritten on every call. Moving only the end point still needs the
    /// current values, as in ReplaceLine(line.Start, newEnd, line.Height).
    /// </summary>
    public void ReplaceLine(UnityEngine.Vector2 newStart, UnityEngine.Vector2 newEnd, float newHeight) {
        var index = GameComponentsLookup.Line;
        var component = (Velravex.LineComponent)CreateComponent(index, typeof(Velravex.LineComponent));
        component.Start = newStart;
        component.End = newEnd;
        component.Height = newHeight;
        ReplaceComponent(index, component);
    }

    public void RemoveLine() {
        RemoveComponent(GameComponentsLookup.Line);
    }

    /// <summary>
    /// Same single-Value shape as the other view components here, typed as ILineView.
    /// </summary>
    public Velravex.LineViewComponent lineView { get { return (Velravex.LineViewComponent)GetComponent(GameComponentsLookup.LineView); } }
    public bool hasLineView { get { return HasComponent(GameComponentsLookup.LineView); } }

    public void AddLineView(Velravex.ILineView newValue) {
        var index = GameComponentsLookup.LineView;
        var component = (Velravex.LineViewComponent)CreateComponent(index, typeof(Velravex.LineViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLineView(Velravex.ILineView newValue) {
        var index = GameComponentsLookup.LineView;
        var component = (Velravex.LineViewComponent)CreateComponent(index, typeof(Velravex.LineViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLineView() {
        RemoveComponent(GameComponentsLookup.LineView);
    }

    /// <summary>
    /// lootView.Value is whatever LootView was last passed to Add or Replace.
    /// </summary>
    public Velravex.LootViewComponent lootView { get { return (Velravex.LootViewComponent)GetComponent(GameComponentsLookup.LootView); } }
    public bool hasLootView { get { return HasComponent(GameComponentsLookup.LootView); } }

    /// <summary>
    /// Throws in Entitas if a loot view is already attached. Use ReplaceLootView to bind a
    /// different one.
    /// </summary>
    public void AddLootView(Velravex.LootView newValue) {
        var index = GameComponentsLookup.LootView;
        var component = (Velravex.LootViewComponent)CreateComponent(index, typeof(Velravex.LootViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLootView(Velravex.LootView newValue) {
        var index = GameComponentsLookup.LootView;
        var component = (Velravex.LootViewComponent)CreateComponent(index, typeof(Velravex.LootViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component but does nothing to the LootView object it referenced. Anything that
    /// must happen to that object on removal is left to the caller.
    /// </summary>
    public void RemoveLootView() {
        RemoveComponent(GameComponentsLookup.LootView);
    }

    /// <summary>
    /// Presence and content are separate: hasLowHpBonusView can be true while lowHpBonusView.Value
    /// is null, if null was passed to Add.
    /// </summary>
    public Velravex.LowHpBonusViewComponent lowHpBonusView { get { return (Velravex.LowHpBonusViewComponent)GetComponent(GameComponentsLookup.LowHpBonusView); } }
    public bool hasLowHpBonusView { get { return HasComponent(GameComponentsLookup.LowHpBonusView); } }

    public void AddLowHpBonusView(Velravex.LowHPBonusView newValue) {
        var index = GameComponentsLookup.LowHpBonusView;
        var component = (Velravex.LowHpBonusViewComponent)CreateComponent(index, typeof(Velravex.LowHpBonusViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLowHpBonusView(Velravex.LowHPBonusView newValue) {
        var index = GameComponentsLookup.LowHpBonusView;
        var component = (Velravex.LowHpBonusViewComponent)CreateComponent(index, typeof(Velravex.LowHpBonusViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLowHpBonusView() {
        RemoveComponent(GameComponentsLookup.LowHpBonusView);
    }

    /// <summary>
    /// Value holds a reference to a BuffLowHPDamageBonusSettings object. Code reading it through
    /// the component works on that same shared object.
    /// </summary>
    public Velravex.LowHpDamageBonusComponent lowHpDamageBonus { get { return (Velravex.LowHpDamageBonusComponent)GetComponent(GameComponentsLookup.LowHpDamageBonus); } }
    public bool hasLowHpDamageBonus { get { return HasComponent(GameComponentsLookup.LowHpDamageBonus); } }

    /// <summary>
    /// Stores the settings reference as given. Nothing here checks it for null.
    /// </summary>
    public void AddLowHpDamageBonus(Velravex.BuffLowHPDamageBonusSettings newValue) {
        var index = GameComponentsLookup.LowHpDamageBonus;
        var component = (Velravex.LowHpDamageBonusComponent)CreateComponent(index, typeof(Velravex.LowHpDamageBonusComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLowHpDamageBonus(Velravex.BuffLowHPDamageBonusSettings newValue) {
        var index = GameComponentsLookup.LowHpDamageBonus;
        var component = (Velravex.LowHpDamageBonusComponent)CreateComponent(index, typeof(Velravex.LowHpDamageBonusComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLowHpDamageBonus() {
        RemoveComponent(GameComponentsLookup.LowHpDamageBonus);
    }

    /// <summary>
    /// Uses a separate index from LowHpDamageBonus, so an entity can carry either, both or neither
    /// of these components.
    /// </summary>
    public Velravex.LowHpFreqBonusComponent lowHpFreqBonus { get { return (Velravex.LowHpFreqBonusComponent)GetComponent(GameComponentsLookup.LowHpFreqBonus); } }
    public bool hasLowHpFreqBonus { get { return HasComponent(GameComponentsLookup.LowHpFreqBonus); } }

    /// <summary>
    /// Like the damage-bonus Add, this throws in Entitas if the component is already present.
    /// </summary>
    public void AddLowHpFreqBonus(Velravex.BuffLowHPFreqBonusSettings newValue) {
        var index = GameComponentsLookup.LowHpFreqBonus;
        var component = (Velravex.LowHpFreqBonusComponent)CreateComponent(index, typeof(Velravex.LowHpFreqBonusComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLowHpFreqBonus(Velravex.BuffLowHPFreqBonusSettings newValue) {
        var index = GameComponentsLookup.LowHpFreqBonus;
        var component = (Velravex.LowHpFreqBonusComponent)CreateComponent(index, typeof(Velravex.LowHpFreqBonusComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLowHpFreqBonus() {
        RemoveComponent(GameComponentsLookup.LowHpFreqBonus);
    }

    /// <summary>
    /// RoomIndex is an int passed through unchanged. No range check happens here, so a negative or
    /// too-large value reaches whatever reads the request.
    /// </summary>
    public Velravex.ManagementChangeRoomRequestComponent managementChangeRoomRequest { get { return (Velravex.ManagementChangeRoomRequestComponent)GetComponent(GameComponentsLookup.ManagementChangeRoomRequest); } }
    public bool hasManagementChangeRoomRequest { get { return HasComponent(GameComponentsLookup.ManagementChangeRoomRequest); } }

    /// <summary>
    /// Only one change-room request fits per entity, so a second Add while the first is still
    /// attached throws.
    /// </summary>
    public void AddManagementChangeRoomRequest(int newRoomIndex) {
        var index = GameComponentsLookup.ManagementChangeRoomRequest;
        var component = (Velravex.ManagementChangeRoomRequestComponent)CreateComponent(index, typeof(Velravex.ManagementChangeRoomRequestComponent));
        component.RoomIndex = newRoomIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites any RoomIndex still attached. Replacing with 2 and then 4 leaves only 4.
    /// </summary>
    public void ReplaceManagementChangeRoomRequest(int newRoomIndex) {
        var index = GameComponentsLookup.ManagementChangeRoomRequest;
        var component = (Velravex.ManagementChangeRoomRequestComponent)CreateComponent(index, typeof(Velravex.ManagementChangeRoomRequestComponent));
        component.RoomIndex = newRoomIndex;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the request so it is no longer present on the entity. It throws if no request is
    /// attached.
    /// </summary>
    public void RemoveManagementChangeRoomRequest() {
        RemoveComponent(GameComponentsLookup.ManagementChangeRoomRequest);
    }

    /// <summary>
    /// A flag component with no fields, so its presence alone is the state. The bool property both
    /// reads and writes it.
    /// </summary>
    public bool isManagementReturnToLobbyRequest {
        get { return HasComponent(GameComponentsLookup.ManagementReturnToLobbyRequest); }
        set {
            // The equality check makes repeated sets do nothing. Without it, setting true twice
            // would call AddComponent on an index already present. Setting false on an entity
            // without the flag would call RemoveComponent on a missing index. Both throw in
            // Entitas.
            if (value != isManagementReturnToLobbyRequest) {
                var index = GameComponentsLookup.ManagementReturnToLobbyRequest;
                if (value) {
                    // The pool for this index holds instances returned by earlier removals, so
                    // reusing one avoids an allocation.
                    var componentPool = GetComponentPool(index);
                    // When the pool is empty, the managementReturnToLobbyRequestComponent instance
                    // is attached instead. The flag has no fields, so which instance is used does
                    // not change what readers see.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : managementReturnToLobbyRequestComponent;

                    // Raises the added event once per false-to-true change, which is what reactive
                    // systems watching this index respond to.
                    AddComponent(index, component);
                } else {
                    // Raises the removed event and returns the instance to this index's pool.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same pattern on the ManualAttackInput index. Assigning true adds the flag once, further true
    /// assignments do nothing, and false removes it.
    /// </summary>
    public bool isManualAttackInput {
        get { return HasComponent(GameComponentsLookup.ManualAttackInput); }
        set {
            if (value != isManualAttackInput) {
                var index = GameComponentsLookup.ManualAttackInput;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : manualAttackInputComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stored on its own index, so setting or clearing it leaves isManualAttackInput and
    /// isManualAttackingAllowed as they were.
    /// </summary>
    public bool isManualAttackingActor {
        get { return HasComponent(GameComponentsLookup.ManualAttackingActor); }
        set {
            if (value != isManualAttackingActor) {
                var index = GameComponentsLookup.ManualAttackingActor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : manualAttackingActorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded add-or-remove toggle, using manualAttackingAllowedComponent when the pool is
    /// empty.
    /// </summary>
    public bool isManualAttackingAllowed {
        get { return HasComponent(GameComponentsLookup.ManualAttackingAllowed); }
        set {
            if (value != isManualAttackingAllowed) {
                var index = GameComponentsLookup.ManualAttackingAllowed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : manualAttackingAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same toggle on its own index. Clearing the other manual-attack flags leaves this one as it
    /// was.
    /// </summary>
    public bool isManualAttackingOnlyWhenCooldownReady {
        get { return HasComponent(GameComponentsLookup.ManualAttackingOnlyWhenCooldownReady); }
        set {
            if (value != isManualAttackingOnlyWhenCooldownReady) {
                var index = GameComponentsLookup.ManualAttackingOnlyWhenCooldownReady;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : manualAttackingOnlyWhenCooldownReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// isMerchant and hasMerchantView do not depend on each other. Setting isMerchant to false does
    /// not remove a MerchantView, so clear both if both should go.
    /// </summary>
    public bool isMerchant {
        get { return HasComponent(GameComponentsLookup.Merchant); }
        set {
            if (value != isMerchant) {
                var index = GameComponentsLookup.Merchant;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : merchantComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The component's Value field holds a MerchantView reference. The getter throws in Entitas
    /// when the component is absent.
    /// </summary>
    public Velravex.MerchantViewComponent merchantView { get { return (Velravex.MerchantViewComponent)GetComponent(GameComponentsLookup.MerchantView); } }
    public bool hasMerchantView { get { return HasComponent(GameComponentsLookup.MerchantView); } }

    public void AddMerchantView(Velravex.MerchantView newValue) {
        var index = GameComponentsLookup.MerchantView;
        var component = (Velravex.MerchantViewComponent)CreateComponent(index, typeof(Velravex.MerchantViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMerchantView(Velravex.MerchantView newValue) {
        var index = GameComponentsLookup.MerchantView;
        var component = (Velravex.MerchantViewComponent)CreateComponent(index, typeof(Velravex.MerchantViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMerchantView() {
        RemoveComponent(GameComponentsLookup.MerchantView);
    }

    /// <summary>
    /// Stores the IMineHandler reference that was passed in. The component adds no behaviour of its
    /// own.
    /// </summary>
    public Velravex.MineComponent mine { get { return (Velravex.MineComponent)GetComponent(GameComponentsLookup.Mine); } }
    public bool hasMine { get { return HasComponent(GameComponentsLookup.Mine); } }

    /// <summary>
    /// Add throws in Entitas if a Mine component is already attached. Use ReplaceMine to change the
    /// handler.
    /// </summary>
    public void AddMine(Velravex.IMineHandler newMineHandler) {
        var index = GameComponentsLookup.Mine;
        var component = (Velravex.MineComponent)CreateComponent(index, typeof(Velravex.MineComponent));
        component.MineHandler = newMineHandler;
        AddComponent(index, component);
    }

    public void ReplaceMine(Velravex.IMineHandler newMineHandler) {
        var index = GameComponentsLookup.Mine;
        var component = (Velravex.MineComponent)CreateComponent(index, typeof(Velravex.MineComponent));
        component.MineHandler = newMineHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveMine() {
        RemoveComponent(GameComponentsLookup.Mine);
    }

    /// <summary>
    /// MineId is a plain int. Nothing here checks that it matches any existing entity.
    /// </summary>
    public Velravex.MineSourceComponent mineSource { get { return (Velravex.MineSourceComponent)GetComponent(GameComponentsLookup.MineSource); } }
    public bool hasMineSource { get { return HasComponent(GameComponentsLookup.MineSource); } }

    /// <summary>
    /// Each entity holds at most one MineSource, so a second Add throws and ReplaceMineSource
    /// should be used to change MineId.
    /// </summary>
    public void AddMineSource(int newMineId) {
        var index = GameComponentsLookup.MineSource;
        var component = (Velravex.MineSourceComponent)CreateComponent(index, typeof(Velravex.MineSourceComponent));
        component.MineId = newMineId;
        AddComponent(index, component);
    }

    public void ReplaceMineSource(int newMineId) {
        var index = GameComponentsLookup.MineSource;
        var component = (Velravex.MineSourceComponent)CreateComponent(index, typeof(Velravex.MineSourceComponent));
        component.MineId = newMineId;
        ReplaceComponent(index, component);
    }

    public void RemoveMineSource() {
        RemoveComponent(GameComponentsLookup.MineSource);
    }

    /// <summary>
    /// Guarded toggle on the Movable index, so redundant assignments do not reach AddComponent or
    /// RemoveComponent.
    /// </summary>
    public bool isMovable {
        get { return HasComponent(GameComponentsLookup.Movable); }
        set {
            if (value != isMovable) {
                var index = GameComponentsLookup.Movable;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : movableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same toggle on its own index. Its presence is independent of isMovable and isMoving.
    /// </summary>
    public bool isMovementChangeDirectionOnHit {
        get { return HasComponent(GameComponentsLookup.MovementChangeDirectionOnHit); }
        set {
            if (value != isMovementChangeDirectionOnHit) {
                var index = GameComponentsLookup.MovementChangeDirectionOnHit;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : movementChangeDirectionOnHitComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Uses a separate index from MovementForce, and each holds one float. Replacing one leaves the
    /// other unchanged.
    /// </summary>
    public Velravex.MovementDefaultForceComponent movementDefaultForce { get { return (Velravex.MovementDefaultForceComponent)GetComponent(GameComponentsLookup.MovementDefaultForce); } }
    public bool hasMovementDefaultForce { get { return HasComponent(GameComponentsLookup.MovementDefaultForce); } }

    public void AddMovementDefaultForce(float newValue) {
        var index = GameComponentsLookup.MovementDefaultForce;
        var component = (Velravex.MovementDefaultForceComponent)CreateComponent(index, typeof(Velravex.MovementDefaultForceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMovementDefaultForce(float newValue) {
        var index = GameComponentsLookup.MovementDefaultForce;
        var component = (Velravex.MovementDefaultForceComponent)CreateComponent(index, typeof(Velravex.MovementDefaultForceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementDefaultForce() {
        RemoveComponent(GameComponentsLookup.MovementDefaultForce);
    }

    /// <summary>
    /// The destination is a Vector2 value copied into the component.
    /// </summary>
    public Velravex.MovementDestinationComponent movementDestination { get { return (Velravex.MovementDestinationComponent)GetComponent(GameComponentsLookup.MovementDestination); } }
    public bool hasMovementDestination { get { return HasComponent(GameComponentsLookup.MovementDestination); } }

    /// <summary>
    /// Stores the point as given. Add throws in Entitas if a destination already exists, so a new
    /// target needs ReplaceMovementDestination.
    /// </summary>
    public void AddMovementDestination(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.MovementDestination;
        var component = (Velravex.MovementDestinationComponent)CreateComponent(index, typeof(Velravex.MovementDestinationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMovementDestination(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.MovementDestination;
        var component = (Velravex.MovementDestinationComponent)CreateComponent(index, typeof(Velravex.MovementDestinationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementDestination() {
        RemoveComponent(GameComponentsLookup.MovementDestination);
    }

    /// <summary>
    /// The direction is stored exactly as passed and is not normalized here. Passing (3, 4) keeps a
    /// length of 5.
    /// </summary>
    public Velravex.MovementDirectionComponent movementDirection { get { return (Velravex.MovementDirectionComponent)GetComponent(GameComponentsLookup.MovementDirection); } }
    public bool hasMovementDirection { get { return HasComponent(GameComponentsLookup.MovementDirection); } }

    public void AddMovementDirection(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.MovementDirection;
        var component = (Velravex.MovementDirectionComponent)CreateComponent(index, typeof(Velravex.MovementDirectionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call creates a fresh component, so the replace event fires even when the new direction
    /// equals the old one.
    /// </summary>
    public void ReplaceMovementDirection(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.MovementDirection;
        var component = (Velravex.MovementDirectionComponent)CreateComponent(index, typeof(Velravex.MovementDirectionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementDirection() {
        RemoveComponent(GameComponentsLookup.MovementDirection);
    }

    /// <summary>
    /// One float Value on its own index. Reading it while absent throws in Entitas.
    /// </summary>
    public Velravex.MovementForceComponent movementForce { get { return (Velravex.MovementForceComponent)GetComponent(GameComponentsLookup.MovementForce); } }
    public bool hasMovementForce { get { return HasComponent(GameComponentsLookup.MovementForce); } }

    public void AddMovementForce(float newValue) {
        var index = GameComponentsLookup.MovementForce;
        var component = (Velravex.MovementForceComponent)CreateComponent(index, typeof(Velravex.MovementForceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMovementForce(float newValue) {
        var index = GameComponentsLookup.MovementForce;
        var component = (Velravex.MovementForceComponent)CreateComponent(index, typeof(Velravex.MovementForceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementForce() {
        RemoveComponent(GameComponentsLookup.MovementForce);
    }

    /// <summary>
    /// Value and OwnerId travel together, and the entity can hold only one such component.
    /// </summary>
    public Velravex.MovementForceMultiplierComponent movementForceMultiplier { get { return (Velravex.MovementForceMultiplierComponent)GetComponent(GameComponentsLookup.MovementForceMultiplier); } }
    public bool hasMovementForceMultiplier { get { return HasComponent(GameComponentsLookup.MovementForceMultiplier); } }

    /// <summary>
    /// Throws in Entitas if a multiplier is already attached. A second owner must use Replace,
    /// which takes the slot from the first.
    /// </summary>
    public void AddMovementForceMultiplier(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.MovementForceMultiplier;
        var component = (Velravex.MovementForceMultiplierComponent)CreateComponent(index, typeof(Velravex.MovementForceMultiplierComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both fields. Replace(1.5f, 7) followed by Replace(0.5f, 9) leaves Value 0.5 and
    /// OwnerId 9, and the earlier owner's values are gone.
    /// </summary>
    public void ReplaceMovementForceMultiplier(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.MovementForceMultiplier;
        var component = (Velravex.MovementForceMultiplierComponent)CreateComponent(index, typeof(Velravex.MovementForceMultiplierComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementForceMultiplier() {
        RemoveComponent(GameComponentsLookup.MovementForceMultiplier);
    }

    /// <summary>
    /// Holds an IMovementView reference in Value.
    /// </summary>
    public Velravex.MovementViewComponent movementView { get { return (Velravex.MovementViewComponent)GetComponent(GameComponentsLookup.MovementView); } }
    public bool hasMovementView { get { return HasComponent(GameComponentsLookup.MovementView); } }

    public void AddMovementView(Velravex.IMovementView newValue) {
        var index = GameComponentsLookup.MovementView;
        var component = (Velravex.MovementViewComponent)CreateComponent(index, typeof(Velravex.MovementViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMovementView(Velravex.IMovementView newValue) {
        var index = GameComponentsLookup.MovementView;
        var component = (Velravex.MovementViewComponent)CreateComponent(index, typeof(Velravex.MovementViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementView() {
        RemoveComponent(GameComponentsLookup.MovementView);
    }

    /// <summary>
    /// Guarded toggle on the Moving index. It does not add or remove MovementDirection or
    /// MovementDestination.
    /// </summary>
    public bool isMoving {
        get { return HasComponent(GameComponentsLookup.Moving); }
        set {
            if (value != isMoving) {
                var index = GameComponentsLookup.Moving;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : movingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same Value-plus-OwnerId shape as MovementForceMultiplier, on its own index, so the last
    /// replacement wins.
    /// </summary>
    public Velravex.MultipliersAttackSpeedComponent multipliersAttackSpeed { get { return (Velravex.MultipliersAttackSpeedComponent)GetComponent(GameComponentsLookup.MultipliersAttackSpeed); } }
    public bool hasMultipliersAttackSpeed { get { return HasComponent(GameComponentsLookup.MultipliersAttackSpeed); } }

    /// <summary>
    /// Throws in Entitas if the component already exists. Use ReplaceMultipliersAttackSpeed for
    /// later changes.
    /// </summary>
    public void AddMultipliersAttackSpeed(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.MultipliersAttackSpeed;
        var component = (Velravex.MultipliersAttackSpeedComponent)CreateComponent(index, typeof(Velravex.MultipliersAttackSpeedComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        AddComponent(index, component);
    }

    public void ReplaceMultipliersAttackSpeed(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.MultipliersAttackSpeed;
        var component = (Velravex.MultipliersAttackSpeedComponent)CreateComponent(index, typeof(Velravex.MultipliersAttackSpeedComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        ReplaceComponent(index, component);
    }

    public void RemoveMultipliersAttackSpeed() {
        RemoveComponent(GameComponentsLookup.MultipliersAttackSpeed);
    }

    /// <summary>
    /// Holds a bool TargetValue and a float Timer, both rewritten on every Add or Replace.
    /// </summary>
    public Velravex.NoTargetablesUpdateTimerComponent noTargetablesUpdateTimer { get { return (Velravex.NoTargetablesUpdateTimerComponent)GetComponent(GameComponentsLookup.NoTargetablesUpdateTimer); } }
    public bool hasNoTargetablesUpdateTimer { get { return HasComponent(GameComponentsLookup.NoTargetablesUpdateTimer); } }

    /// <summary>
    /// Both fields must be given, because a pooled instance keeps the values it held when last
    /// removed.
    /// </summary>
    public void AddNoTargetablesUpdateTimer(bool newTargetValue, float newTimer) {
        var index = GameComponentsLookup.NoTargetablesUpdateTimer;
        var component = (Velravex.NoTargetablesUpdateTimerComponent)CreateComponent(index, typeof(Velravex.NoTargetablesUpdateTimerComponent));
        component.TargetValue = newTargetValue;
        component.Timer = newTimer;
        AddComponent(index, component);
    }

    public void ReplaceNoTargetablesUpdateTimer(bool newTargetValue, float newTimer) {
        var index = GameComponentsLookup.NoTargetablesUpdateTimer;
        var component = (Velravex.NoTargetablesUpdateTimerComponent)CreateComponent(index, typeof(Velravex.NoTargetablesUpdateTimerComponent));
        component.TargetValue = newTargetValue;
        component.Timer = newTimer;
        ReplaceComponent(index, component);
    }

    public void RemoveNoTargetablesUpdateTimer() {
        RemoveComponent(GameComponentsLookup.NoTargetablesUpdateTimer);
    }

    /// <summary>
    /// Stores an InfoBubbleView reference in Value, under the WeaponViewComponents namespace.
    /// </summary>
    public Velravex.WeaponViewComponents.NoWeaponViewComponent noWeaponView { get { return (Velravex.WeaponViewComponents.NoWeaponViewComponent)GetComponent(GameComponentsLookup.NoWeaponView); } }
    public bool hasNoWeaponView { get { return HasComponent(GameComponentsLookup.NoWeaponView); } }

    /// <summary>
    /// Add throws in Entitas if this view is already attached.
    /// </summary>
    public void AddNoWeaponView(Velravex.InfoBubbleView newValue) {
        var index = GameComponentsLookup.NoWeaponView;
        var component = (Velravex.WeaponViewComponents.NoWeaponViewComponent)CreateComponent(index, typeof(Velravex.WeaponViewComponents.NoWeaponViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceNoWeaponView(Velravex.InfoBubbleView newValue) {
        var index = GameComponentsLookup.NoWeaponView;
        var component = (Velravex.WeaponViewComponents.NoWeaponViewComponent)CreateComponent(index, typeof(Velravex.WeaponViewComponents.NoWeaponViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNoWeaponView() {
        RemoveComponent(GameComponentsLookup.NoWeaponView);
    }

    /// <summary>
    /// Value holds the caller's List by reference. Later changes to that list show through the
    /// component without raising any event.
    /// </summary>
    public Velravex.OneTimeActivationPerksComponent oneTimeActivationPerks { get { return (Velravex.OneTimeActivationPerksComponent)GetComponent(GameComponentsLookup.OneTimeActivationPerks); } }
    public bool hasOneTimeActivationPerks { get { return HasComponent(GameComponentsLookup.OneTimeActivationPerks); } }

    /// <summary>
    /// The list is not copied, so the caller and the entity share one List instance.
    /// </summary>
    public void AddOneTimeActivationPerks(List<Velravex.PerkType> newValue) {
        var index = GameComponentsLookup.OneTimeActivationPerks;
        var component = (Velravex.OneTimeActivationPerksComponent)CreateComponent(index, typeof(Velravex.OneTimeActivationPerksComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Always creates a new component instance, so replacing with the same list still raises the
    /// replace event. After changing the list in place, call this with that list to notify
    /// observers.
    /// </summary>
    public void ReplaceOneTimeActivationPerks(List<Velravex.PerkType> newValue) {
        var index = GameComponentsLookup.OneTimeActivationPerks;
        var component = (Velravex.OneTimeActivationPerksComponent)CreateComponent(index, typeof(Velravex.OneTimeActivationPerksComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOneTimeActivationPerks() {
        RemoveComponent(GameComponentsLookup.OneTimeActivationPerks);
    }

    /// <summary>
    /// OwnerId is a plain int. Nothing here checks it against existing entities.
    /// </summary>
    public Velravex.OwnerComponent owner { get { return (Velravex.OwnerComponent)GetComponent(GameComponentsLookup.Owner); } }
    public bool hasOwner { get { return HasComponent(GameComponentsLookup.Owner); } }

    /// <summary>
    /// Throws in Entitas if the entity already has an owner. Use ReplaceOwner to reassign it.
    /// </summary>
    public void AddOwner(int newOwnerId) {
        var index = GameComponentsLookup.Owner;
        var component = (Velravex.OwnerComponent)CreateComponent(index, typeof(Velravex.OwnerComponent));
        component.OwnerId = newOwnerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reassigns the owner in one step, so hasOwner stays true throughout.
    /// </summary>
    public void ReplaceOwner(int newOwnerId) {
        var index = GameComponentsLookup.Owner;
        var component = (Velravex.OwnerComponent)CreateComponent(index, typeof(Velravex.OwnerComponent));
        component.OwnerId = newOwnerId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if there is no owner, so check hasOwner when the state is unknown.
    /// </summary>
    public void RemoveOwner() {
        RemoveComponent(GameComponentsLookup.Owner);
    }
}
