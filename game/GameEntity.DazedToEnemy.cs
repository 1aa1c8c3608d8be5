/*
 * Gives the game entity typed access to a block of components held in Entitas' indexed component
 * store, each reached through its GameComponentsLookup index. Components that carry data get a
 * getter, a has-check, and Add, Replace and Remove methods that fill a possibly pooled instance
 * and pass it to the base entity. Marker components with no fields appear as bool properties whose
 * setter adds or removes the component, reusing an instance from that index's pool or a named
 * instance field. Every change goes through AddComponent, ReplaceComponent or RemoveComponent, so
 * the entity's change events fire and groups and reactive systems stay in step. Writing a
 * component's fields directly skips those events.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed partial class GameEntity : Entitas.Entity, IDestroyedEntity, IIdEntity, IInputControllerIdEntity, Velravex.IDestroyableEntity, Entitas.IEntity, Entitas.IAERC {

    /// <summary>
    /// Casts what Entitas' GetComponent returns for the DazedAutoReviveProtection index.
    /// GetComponent throws when the entity lacks that component, so callers check
    /// hasDazedAutoReviveProtection first.
    /// </summary>
    public global::Velravex.DazedAutoReviveProtectionComponent dazedAutoReviveProtection { get { return (global::Velravex.DazedAutoReviveProtectionComponent)GetComponent(GameComponentsLookup.DazedAutoReviveProtection); } }
    /// <summary>
    /// A presence test with no side effects. Use it to guard the getter and to choose between Add
    /// and Replace.
    /// </summary>
    public bool hasDazedAutoReviveProtection { get { return HasComponent(GameComponentsLookup.DazedAutoReviveProtection); } }

    /// <summary>
    /// Entitas' AddComponent throws if the entity already has a component at this index, so use
    /// ReplaceDazedAutoReviveProtection when one may already be present.
    /// </summary>
    public void AddDazedAutoReviveProtection(int newNumber) {
        var index = GameComponentsLookup.DazedAutoReviveProtection;
        // CreateComponent pops an instance from this index's pool when one is available and builds
        // a new one only otherwise. The object may therefore still hold values from an earlier
        // use, so every field must be assigned before it is added.
        var component = (global::Velravex.DazedAutoReviveProtectionComponent)CreateComponent(index, typeof(global::Velravex.DazedAutoReviveProtectionComponent));
        component.Number = newNumber;
        // Adding raises the entity's component-added event, which is how groups that match this
        // component learn of the entity.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is present. ReplaceComponent adds it when absent;
    /// otherwise it swaps in the new instance and pushes the previous one back into the pool.
    /// </summary>
    public void ReplaceDazedAutoReviveProtection(int newNumber) {
        var index = GameComponentsLookup.DazedAutoReviveProtection;
        // A fresh instance is filled instead of editing the current one. Changing
        // dazedAutoReviveProtection.Number in place raises no replaced event, so reactive systems
        // would miss the change.
        var component = (global::Velravex.DazedAutoReviveProtectionComponent)CreateComponent(index, typeof(global::Velravex.DazedAutoReviveProtectionComponent));
        component.Number = newNumber;
        // After this call CreateComponent may hand the old component object out again. A reference
        // to it kept by a caller can later show another entity's values.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws when the component is absent, so guard with
    /// hasDazedAutoReviveProtection if unsure. The removed instance goes back to the pool.
    /// </summary>
    public void RemoveDazedAutoReviveProtection() {
        RemoveComponent(GameComponentsLookup.DazedAutoReviveProtection);
    }

    /// <summary>
    /// A marker with no fields: the entity counts as dazed exactly while a component sits at the
    /// Dazed index, so the getter is only a presence test.
    /// </summary>
    public bool isDazed {
        get { return HasComponent(GameComponentsLookup.Dazed); }
        set {
            // Comparing against the current state first turns a repeated assignment into a no-op.
            // Without it, setting true twice would throw from AddComponent, and setting false
            // twice would throw from RemoveComponent.
            if (value != isDazed) {
                var index = GameComponentsLookup.Dazed;
                if (value) {
                    // Prefers an instance from the pool and falls back to dazedComponent. Trace:
                    // the first isDazed = true, with an empty pool, adds dazedComponent. isDazed =
                    // false then pushes it into the pool, giving a count of 1. The next isDazed =
                    // true pops it back, so no new object is built.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dazedComponent;

                    AddComponent(index, component);
                } else {
                    // Removal raises the component-removed event and returns the marker instance
                    // to the pool for the next set.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The component type here is Velravex.DazedHealSpeedup, stored at the DazedHealSpeedup index
    /// like the others. Check hasDazedHealSpeedup before reading, since the getter throws when the
    /// component is absent.
    /// </summary>
    public Velravex.DazedHealSpeedup dazedHealSpeedup { get { return (global::Velravex.DazedHealSpeedup)GetComponent(GameComponentsLookup.DazedHealSpeedup); } }
    public bool hasDazedHealSpeedup { get { return HasComponent(GameComponentsLookup.DazedHealSpeedup); } }

    /// <summary>
    /// The float is stored as given; nothing here clamps it or rejects zero, negative or NaN
    /// values.
    /// </summary>
    public void AddDazedHealSpeedup(float newValue) {
        var index = GameComponentsLookup.DazedHealSpeedup;
        var component = (global::Velravex.DazedHealSpeedup)CreateComponent(index, typeof(global::Velravex.DazedHealSpeedup));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace also adds when absent, so it is the call to use for a value that is updated
    /// repeatedly.
    /// </summary>
    public void ReplaceDazedHealSpeedup(float newValue) {
        var index = GameComponentsLookup.DazedHealSpeedup;
        var component = (global::Velravex.DazedHealSpeedup)CreateComponent(index, typeof(global::Velravex.DazedHealSpeedup));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedHealSpeedup() {
        RemoveComponent(GameComponentsLookup.DazedHealSpeedup);
    }

    /// <summary>
    /// Reads the component at the DazedHpFractionAfterWakeUp index and throws when it is absent.
    /// </summary>
    public global::Velravex.DazedHpFractionAfterWakeUpComponent dazedHpFractionAfterWakeUp { get { return (global::Velravex.DazedHpFractionAfterWakeUpComponent)GetComponent(GameComponentsLookup.DazedHpFractionAfterWakeUp); } }
    public bool hasDazedHpFractionAfterWakeUp { get { return HasComponent(GameComponentsLookup.DazedHpFractionAfterWakeUp); } }

    /// <summary>
    /// No range check is made on Value here. Any float, including values above 1 or below 0, is
    /// stored as passed.
    /// </summary>
    public void AddDazedHpFractionAfterWakeUp(float newValue) {
        var index = GameComponentsLookup.DazedHpFractionAfterWakeUp;
        var component = (global::Velravex.DazedHpFractionAfterWakeUpComponent)CreateComponent(index, typeof(global::Velravex.DazedHpFractionAfterWakeUpComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDazedHpFractionAfterWakeUp(float newValue) {
        var index = GameComponentsLookup.DazedHpFractionAfterWakeUp;
        var component = (global::Velravex.DazedHpFractionAfterWakeUpComponent)CreateComponent(index, typeof(global::Velravex.DazedHpFractionAfterWakeUpComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent; the removed instance returns to the pool.
    /// </summary>
    public void RemoveDazedHpFractionAfterWakeUp() {
        RemoveComponent(GameComponentsLookup.DazedHpFractionAfterWakeUp);
    }

    /// <summary>
    /// A marker that is set while a component exists at the DazedIsWakingUp index. It is
    /// independent of isDazed, and nothing here keeps the two flags consistent.
    /// </summary>
    public bool isDazedIsWakingUp {
        get { return HasComponent(GameComponentsLookup.DazedIsWakingUp); }
        set {
            // Same guard as isDazed: assigning the same value again does nothing instead of
            // throwing.
            if (value != isDazedIsWakingUp) {
                var index = GameComponentsLookup.DazedIsWakingUp;
                if (value) {
                    // Falls back to dazedIsWakingUpComponent only when the pool is empty; after
                    // the first removal, the pooled instance is used.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dazedIsWakingUpComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a plain int controller id. It does not follow later changes made elsewhere on the
    /// entity until it is replaced.
    /// </summary>
    public Velravex.DazedLastControllerIdComponent dazedLastControllerId { get { return (global::Velravex.DazedLastControllerIdComponent)GetComponent(GameComponentsLookup.DazedLastControllerId); } }
    public bool hasDazedLastControllerId { get { return HasComponent(GameComponentsLookup.DazedLastControllerId); } }

    /// <summary>
    /// Throws if the component is already present; use ReplaceDazedLastControllerId in that case.
    /// </summary>
    public void AddDazedLastControllerId(int newControllerId) {
        var index = GameComponentsLookup.DazedLastControllerId;
        var component = (global::Velravex.DazedLastControllerIdComponent)CreateComponent(index, typeof(global::Velravex.DazedLastControllerIdComponent));
        component.ControllerId = newControllerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent, so the id can be recorded on every change without a presence check.
    /// </summary>
    public void ReplaceDazedLastControllerId(int newControllerId) {
        var index = GameComponentsLookup.DazedLastControllerId;
        var component = (global::Velravex.DazedLastControllerIdComponent)CreateComponent(index, typeof(global::Velravex.DazedLastControllerIdComponent));
        component.ControllerId = newControllerId;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedLastControllerId() {
        RemoveComponent(GameComponentsLookup.DazedLastControllerId);
    }

    /// <summary>
    /// Reads the float at the DazedMaxTimer index and throws when it is absent.
    /// </summary>
    public global::Velravex.DazedMaxTimerComponent dazedMaxTimer { get { return (global::Velravex.DazedMaxTimerComponent)GetComponent(GameComponentsLookup.DazedMaxTimer); } }
    public bool hasDazedMaxTimer { get { return HasComponent(GameComponentsLookup.DazedMaxTimer); } }

    /// <summary>
    /// Stored as given. No relation to DazedTimer or DazedStartTimerOffset is enforced here.
    /// </summary>
    public void AddDazedMaxTimer(float newValue) {
        var index = GameComponentsLookup.DazedMaxTimer;
        var component = (global::Velravex.DazedMaxTimerComponent)CreateComponent(index, typeof(global::Velravex.DazedMaxTimerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Raises the replaced event even when the new value equals the old one, because a new instance
    /// is always passed.
    /// </summary>
    public void ReplaceDazedMaxTimer(float newValue) {
        var index = GameComponentsLookup.DazedMaxTimer;
        var component = (global::Velravex.DazedMaxTimerComponent)CreateComponent(index, typeof(global::Velravex.DazedMaxTimerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedMaxTimer() {
        RemoveComponent(GameComponentsLookup.DazedMaxTimer);
    }

    /// <summary>
    /// Reads the int at the DazedPlayerId index and throws when it is absent.
    /// </summary>
    public global::Velravex.DazedPlayerIdComponent dazedPlayerId { get { return (global::Velravex.DazedPlayerIdComponent)GetComponent(GameComponentsLookup.DazedPlayerId); } }
    public bool hasDazedPlayerId { get { return HasComponent(GameComponentsLookup.DazedPlayerId); } }

    /// <summary>
    /// Throws if already present; use ReplaceDazedPlayerId otherwise.
    /// </summary>
    public void AddDazedPlayerId(int newValue) {
        var index = GameComponentsLookup.DazedPlayerId;
        var component = (global::Velravex.DazedPlayerIdComponent)CreateComponent(index, typeof(global::Velravex.DazedPlayerIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDazedPlayerId(int newValue) {
        var index = GameComponentsLookup.DazedPlayerId;
        var component = (global::Velravex.DazedPlayerIdComponent)CreateComponent(index, typeof(global::Velravex.DazedPlayerIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedPlayerId() {
        RemoveComponent(GameComponentsLookup.DazedPlayerId);
    }

    /// <summary>
    /// A marker at the DazedStartTimer index. The setter only adds or removes it and starts nothing
    /// itself.
    /// </summary>
    public bool isDazedStartTimer {
        get { return HasComponent(GameComponentsLookup.DazedStartTimer); }
        set {
            // The equality guard keeps double sets from throwing and from raising a second added
            // event.
            if (value != isDazedStartTimer) {
                var index = GameComponentsLookup.DazedStartTimer;
                if (value) {
                    // Uses a pooled instance first and dazedStartTimerComponent otherwise.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dazedStartTimerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the float at the DazedStartTimerOffset index and throws when it is absent.
    /// </summary>
    public Velravex.DazedStartTimerOffsetComponent dazedStartTimerOffset { get { return (global::Velravex.DazedStartTimerOffsetComponent)GetComponent(GameComponentsLookup.DazedStartTimerOffset); } }
    public bool hasDazedStartTimerOffset { get { return HasComponent(GameComponentsLookup.DazedStartTimerOffset); } }

    /// <summary>
    /// Stored as given, zero or negative values included.
    /// </summary>
    public void AddDazedStartTimerOffset(float newValue) {
        var index = GameComponentsLookup.DazedStartTimerOffset;
        var component = (global::Velravex.DazedStartTimerOffsetComponent)CreateComponent(index, typeof(global::Velravex.DazedStartTimerOffsetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new instance; the old one goes back to the pool.
    /// </summary>
    public void ReplaceDazedStartTimerOffset(float newValue) {
        var index = GameComponentsLookup.DazedStartTimerOffset;
        var component = (global::Velravex.DazedStartTimerOffsetComponent)CreateComponent(index, typeof(global::Velravex.DazedStartTimerOffsetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedStartTimerOffset() {
        RemoveComponent(GameComponentsLookup.DazedStartTimerOffset);
    }

    /// <summary>
    /// Reads the float at the DazedTimer index and throws when it is absent.
    /// </summary>
    public global::Velravex.DazedTimerComponent dazedTimer { get { return (global::Velravex.DazedTimerComponent)GetComponent(GameComponentsLookup.DazedTimer); } }
    public bool hasDazedTimer { get { return HasComponent(GameComponentsLookup.DazedTimer); } }

    /// <summary>
    /// Adds the timer with its starting value and throws if a timer is already present.
    /// </summary>
    public void AddDazedTimer(float newValue) {
        var index = GameComponentsLookup.DazedTimer;
        var component = (global::Velravex.DazedTimerComponent)CreateComponent(index, typeof(global::Velravex.DazedTimerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Per-update changes to the timer must go through this call, not by writing dazedTimer.Value,
    /// or reactive systems watching DazedTimer see nothing. Each call pushes the old instance into
    /// the pool, so the next call can usually pop it instead of building a new object.
    /// </summary>
    public void ReplaceDazedTimer(float newValue) {
        var index = GameComponentsLookup.DazedTimer;
        var component = (global::Velravex.DazedTimerComponent)CreateComponent(index, typeof(global::Velravex.DazedTimerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedTimer() {
        RemoveComponent(GameComponentsLookup.DazedTimer);
    }

    /// <summary>
    /// The component type is Velravex.DazedTimerStartFraction, read at its own index; the getter
    /// throws when it is absent.
    /// </summary>
    public global::Velravex.DazedTimerStartFraction dazedTimerStartFraction { get { return (global::Velravex.DazedTimerStartFraction)GetComponent(GameComponentsLookup.DazedTimerStartFraction); } }
    public bool hasDazedTimerStartFraction { get { return HasComponent(GameComponentsLookup.DazedTimerStartFraction); } }

    /// <summary>
    /// The float is not clamped or checked against DazedMaxTimer here.
    /// </summary>
    public void AddDazedTimerStartFraction(float newValue) {
        var index = GameComponentsLookup.DazedTimerStartFraction;
        var component = (global::Velravex.DazedTimerStartFraction)CreateComponent(index, typeof(global::Velravex.DazedTimerStartFraction));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDazedTimerStartFraction(float newValue) {
        var index = GameComponentsLookup.DazedTimerStartFraction;
        var component = (global::Velravex.DazedTimerStartFraction)CreateComponent(index, typeof(global::Velravex.DazedTimerStartFraction));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedTimerStartFraction() {
        RemoveComponent(GameComponentsLookup.DazedTimerStartFraction);
    }

    /// <summary>
    /// Holds a Velravex.IDazedView reference; the getter throws when the component is absent.
    /// </summary>
    public global::Velravex.DazedViewComponent dazedView { get { return (global::Velravex.DazedViewComponent)GetComponent(GameComponentsLookup.DazedView); } }
    public bool hasDazedView { get { return HasComponent(GameComponentsLookup.DazedView); } }

    /// <summary>
    /// The interface reference is stored as passed; null is not rejected here.
    /// </summary>
    public void AddDazedView(Velravex.IDazedView newValue) {
        var index = GameComponentsLookup.DazedView;
        var component = (global::Velravex.DazedViewComponent)CreateComponent(index, typeof(global::Velravex.DazedViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps the component, not the view object. The previous view is neither disposed of
    /// nor otherwise touched here.
    /// </summary>
    public void ReplaceDazedView(Velravex.IDazedView newValue) {
        var index = GameComponentsLookup.DazedView;
        var component = (global::Velravex.DazedViewComponent)CreateComponent(index, typeof(global::Velravex.DazedViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDazedView() {
        RemoveComponent(GameComponentsLookup.DazedView);
    }

    /// <summary>
    /// Reads the component at the DelayAction index and throws when it is absent.
    /// </summary>
    public global::Velravex.DelayActionComponent delayAction { get { return (global::Velravex.DelayActionComponent)GetComponent(GameComponentsLookup.DelayAction); } }
    public bool hasDelayAction { get { return HasComponent(GameComponentsLookup.DelayAction); } }

    /// <summary>
    /// Both fields are set in one call, so Delay and Action always come from the same caller.
    /// </summary>
    public void AddDelayAction(System.Action newAction, float newDelay) {
        var index = GameComponentsLookup.DelayAction;
        var component = (global::Velravex.DelayActionComponent)CreateComponent(index, typeof(global::Velravex.DelayActionComponent));
        // The delegate is only stored; nothing in these methods invokes it.
        component.Action = newAction;
        component.Delay = newDelay;
        AddComponent(index, component);
    }

    /// <summary>
    /// To change only the delay, pass the current delayAction.Action back in. The old component
    /// returns to the pool.
    /// </summary>
    public void ReplaceDelayAction(System.Action newAction, float newDelay) {
        var index = GameComponentsLookup.DelayAction;
        var component = (global::Velravex.DelayActionComponent)CreateComponent(index, typeof(global::Velravex.DelayActionComponent));
        component.Action = newAction;
        component.Delay = newDelay;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayAction() {
        RemoveComponent(GameComponentsLookup.DelayAction);
    }

    /// <summary>
    /// A marker at the DelayActionDestroyOnDone index; the setter only changes whether the
    /// component is present.
    /// </summary>
    public bool isDelayActionDestroyOnDone {
        get { return HasComponent(GameComponentsLookup.DelayActionDestroyOnDone); }
        set {
            if (value != isDelayActionDestroyOnDone) {
                var index = GameComponentsLookup.DelayActionDestroyOnDone;
                if (value) {
                    // Uses a pooled instance first and delayActionDestroyOnDoneComponent
                    // otherwise.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : delayActionDestroyOnDoneComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A marker at the DelayActionDone index, independent of whether a DelayAction component is
    /// present.
    /// </summary>
    public bool isDelayActionDone {
        get { return HasComponent(GameComponentsLookup.DelayActionDone); }
        set {
            // The guard makes repeated sets harmless instead of throwing.
            if (value != isDelayActionDone) {
                var index = GameComponentsLookup.DelayActionDone;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : delayActionDoneComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the float at the DelayActionElapsedTime index and throws when it is absent.
    /// </summary>
    public Velravex.DelayActionElapsedTimeComponent delayActionElapsedTime { get { return (global::Velravex.DelayActionElapsedTimeComponent)GetComponent(GameComponentsLookup.DelayActionElapsedTime); } }
    public bool hasDelayActionElapsedTime { get { return HasComponent(GameComponentsLookup.DelayActionElapsedTime); } }

    /// <summary>
    /// Stored as given; nothing here compares it with delayAction.Delay.
    /// </summary>
    public void AddDelayActionElapsedTime(float newValue) {
        var index = GameComponentsLookup.DelayActionElapsedTime;
        var component = (global::Velravex.DelayActionElapsedTimeComponent)CreateComponent(index, typeof(global::Velravex.DelayActionElapsedTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Advancing elapsed time through Replace raises a replaced event on every call.
    /// </summary>
    public void ReplaceDelayActionElapsedTime(float newValue) {
        var index = GameComponentsLookup.DelayActionElapsedTime;
        var component = (global::Velravex.DelayActionElapsedTimeComponent)CreateComponent(index, typeof(global::Velravex.DelayActionElapsedTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayActionElapsedTime() {
        RemoveComponent(GameComponentsLookup.DelayActionElapsedTime);
    }

    /// <summary>
    /// Holds a Velravex.DestroyableView reference at the DestroyableView index; the getter throws
    /// when the component is absent.
    /// </summary>
    public global::Velravex.DestroyableViewComponent destroyableView { get { return (global::Velravex.DestroyableViewComponent)GetComponent(GameComponentsLookup.DestroyableView); } }
    public bool hasDestroyableView { get { return HasComponent(GameComponentsLookup.DestroyableView); } }

    /// <summary>
    /// The reference is stored as passed, without any null check.
    /// </summary>
    public void AddDestroyableView(Velravex.DestroyableView newValue) {
        var index = GameComponentsLookup.DestroyableView;
        var component = (global::Velravex.DestroyableViewComponent)CreateComponent(index, typeof(global::Velravex.DestroyableViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDestroyableView(Velravex.DestroyableView newValue) {
        var index = GameComponentsLookup.DestroyableView;
        var component = (global::Velravex.DestroyableViewComponent)CreateComponent(index, typeof(global::Velravex.DestroyableViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyableView() {
        RemoveComponent(GameComponentsLookup.DestroyableView);
    }

    /// <summary>
    /// Reads the component at the DestroyDelay index and throws when it is absent.
    /// </summary>
    public global::Velravex.DestroyDelayComponent destroyDelay { get { return (global::Velravex.DestroyDelayComponent)GetComponent(GameComponentsLookup.DestroyDelay); } }
    public bool hasDestroyDelay { get { return HasComponent(GameComponentsLookup.DestroyDelay); } }

    /// <summary>
    /// Both values are required. DestroyingStarted is always written, so a pooled instance never
    /// keeps an earlier true.
    /// </summary>
    public void AddDestroyDelay(float newDurationToDestroy, bool newDestroyingStarted) {
        var index = GameComponentsLookup.DestroyDelay;
        var component = (global::Velravex.DestroyDelayComponent)CreateComponent(index, typeof(global::Velravex.DestroyDelayComponent));
        component.DurationToDestroy = newDurationToDestroy;
        component.DestroyingStarted = newDestroyingStarted;
        AddComponent(index, component);
    }

    /// <summary>
    /// To flip one field, keep the other. With DurationToDestroy at 2.5,
    /// ReplaceDestroyDelay(destroyDelay.DurationToDestroy, true) reads 2.5 before the call, so the
    /// new component holds 2.5 and true. Reading destroyDelay after the call returns the new
    /// instance.
    /// </summary>
    public void ReplaceDestroyDelay(float newDurationToDestroy, bool newDestroyingStarted) {
        var index = GameComponentsLookup.DestroyDelay;
        var component = (global::Velravex.DestroyDelayComponent)CreateComponent(index, typeof(global::Velravex.DestroyDelayComponent));
        component.DurationToDestroy = newDurationToDestroy;
        component.DestroyingStarted = newDestroyingStarted;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyDelay() {
        RemoveComponent(GameComponentsLookup.DestroyDelay);
    }

    /// <summary>
    /// Holds a UnityEngine.GameObject reference; the getter throws when the component is absent.
    /// </summary>
    public global::Velravex.DestroyEffectPrefabComponent destroyEffectPrefab { get { return (global::Velravex.DestroyEffectPrefabComponent)GetComponent(GameComponentsLookup.DestroyEffectPrefab); } }
    public bool hasDestroyEffectPrefab { get { return HasComponent(GameComponentsLookup.DestroyEffectPrefab); } }

    /// <summary>
    /// Stores the reference only; nothing is instantiated here.
    /// </summary>
    public void AddDestroyEffectPrefab(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.DestroyEffectPrefab;
        var component = (global::Velravex.DestroyEffectPrefabComponent)CreateComponent(index, typeof(global::Velravex.DestroyEffectPrefabComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDestroyEffectPrefab(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.DestroyEffectPrefab;
        var component = (global::Velravex.DestroyEffectPrefabComponent)CreateComponent(index, typeof(global::Velravex.DestroyEffectPrefabComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyEffectPrefab() {
        RemoveComponent(GameComponentsLookup.DestroyEffectPrefab);
    }

    /// <summary>
    /// A marker at the Destroyed index. Setting it only adds the component; it does not call
    /// Destroy on the entity itself.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(GameComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = GameComponentsLookup.Destroyed;
                if (value) {
                    // Uses a pooled instance first and destroyedComponent otherwise.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A marker at the DestroyOnOwnerDestroyed index; its presence alone carries the meaning.
    /// </summary>
    public bool isDestroyOnOwnerDestroyed {
        get { return HasComponent(GameComponentsLookup.DestroyOnOwnerDestroyed); }
        set {
            // Same guard as the other markers: repeated assignments do nothing.
            if (value != isDestroyOnOwnerDestroyed) {
                var index = GameComponentsLookup.DestroyOnOwnerDestroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyOnOwnerDestroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A marker at the DestroyOnOwnerKilled index, separate from DestroyOnOwnerDestroyed. Nothing
    /// here stops both from being set at once.
    /// </summary>
    public bool isDestroyOnOwnerKilled {
        get { return HasComponent(GameComponentsLookup.DestroyOnOwnerKilled); }
        set {
            if (value != isDestroyOnOwnerKilled) {
                var index = GameComponentsLookup.DestroyOnOwnerKilled;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyOnOwnerKilledComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A marker at the DestroyOnRoomCompleted index, toggled by the same guarded add and remove.
    /// </summary>
    public bool isDestroyOnRoomCompleted {
        get { return HasComponent(GameComponentsLookup.DestroyOnRoomCompleted); }
        set {
            if (value != isDestroyOnRoomCompleted) {
                var index = GameComponentsLookup.DestroyOnRoomCompleted;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyOnRoomCompletedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the component at the DoubleDash index and throws when it is absent.
    /// </summary>
    public Velravex.DoubleDashComponent doubleDash { get { return (global::Velravex.DoubleDashComponent)GetComponent(GameComponentsLookup.DoubleDash); } }
    public bool hasDoubleDash { get { return HasComponent(GameComponentsLookup.DoubleDash); } }

    /// <summary>
    /// Presence and CanDoubleDash are separate facts. An entity can hold the component with
    /// CanDoubleDash false, so both hasDoubleDash and doubleDash.CanDoubleDash need checking.
    /// </summary>
    public void AddDoubleDash(bool newCanDoubleDash) {
        var index = GameComponentsLookup.DoubleDash;
        var component = (global::Velravex.DoubleDashComponent)CreateComponent(index, typeof(global::Velravex.DoubleDashComponent));
        component.CanDoubleDash = newCanDoubleDash;
        AddComponent(index, component);
    }

    /// <summary>
    /// Toggling the bool means a Replace, which raises a replaced event each time.
    /// </summary>
    public void ReplaceDoubleDash(bool newCanDoubleDash) {
        var index = GameComponentsLookup.DoubleDash;
        var component = (global::Velravex.DoubleDashComponent)CreateComponent(index, typeof(global::Velravex.DoubleDashComponent));
        component.CanDoubleDash = newCanDoubleDash;
        ReplaceComponent(index, component);
    }

    public void RemoveDoubleDash() {
        RemoveComponent(GameComponentsLookup.DoubleDash);
    }

    /// <summary>
    /// Reads the component at the DroppedElementId index and throws when it is absent.
    /// </summary>
    public global::Velravex.DroppedElementIdComponent droppedElementId { get { return (global::Velravex.DroppedElementIdComponent)GetComponent(GameComponentsLookup.DroppedElementId); } }
    public bool hasDroppedElementId { get { return HasComponent(GameComponentsLookup.DroppedElementId); } }

    /// <summary>
    /// Stores an int entity id, not a reference. The id stays as set even if the entity it names is
    /// gone, so look it up before use.
    /// </summary>
    public void AddDroppedElementId(int newEntityId) {
        var index = GameComponentsLookup.DroppedElementId;
        var component = (global::Velravex.DroppedElementIdComponent)CreateComponent(index, typeof(global::Velravex.DroppedElementIdComponent));
        component.EntityId = newEntityId;
        AddComponent(index, component);
    }

    public void ReplaceDroppedElementId(int newEntityId) {
        var index = GameComponentsLookup.DroppedElementId;
        var component = (global::Velravex.DroppedElementIdComponent)CreateComponent(index, typeof(global::Velravex.DroppedElementIdComponent));
        component.EntityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDroppedElementId() {
        RemoveComponent(GameComponentsLookup.DroppedElementId);
    }

    /// <summary>
    /// The component type is in Velravex.WeaponViewComponents while its Value is a
    /// Velravex.DroppedItemView. The getter throws when the component is absent.
    /// </summary>
    public global::Velravex.WeaponViewComponents.DroppedItemViewComponent droppedItemView { get { return (global::Velravex.WeaponViewComponents.DroppedItemViewComponent)GetComponent(GameComponentsLookup.DroppedItemView); } }
    public bool hasDroppedItemView { get { return HasComponent(GameComponentsLookup.DroppedItemView); } }

    /// <summary>
    /// Stores the view reference as passed.
    /// </summary>
    public void AddDroppedItemView(Velravex.DroppedItemView newValue) {
        var index = GameComponentsLookup.DroppedItemView;
        var component = (global::Velravex.WeaponViewComponents.DroppedItemViewComponent)CreateComponent(index, typeof(global::Velravex.WeaponViewComponents.DroppedItemViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDroppedItemView(Velravex.DroppedItemView newValue) {
        var index = GameComponentsLookup.DroppedItemView;
        var component = (global::Velravex.WeaponViewComponents.DroppedItemViewComponent)CreateComponent(index, typeof(global::Velravex.WeaponViewComponents.DroppedItemViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDroppedItemView() {
        RemoveComponent(GameComponentsLookup.DroppedItemView);
    }

    /// <summary>
    /// A marker at the EmptyHitObject index.
    /// </summary>
    public bool isEmptyHitObject {
        get { return HasComponent(GameComponentsLookup.EmptyHitObject); }
        set {
            // The guard avoids a double add or double remove, either of which would throw.
            if (value != isEmptyHitObject) {
                var index = GameComponentsLookup.EmptyHitObject;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : emptyHitObjectComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the int at the EnemiesSpawningCurrentWaveIndex index and throws when it is absent.
    /// </summary>
    public Velravex.EnemiesSpawningCurrentWaveIndexComponent enemiesSpawningCurrentWaveIndex { get { return (global::Velravex.EnemiesSpawningCurrentWaveIndexComponent)GetComponent(GameComponentsLookup.EnemiesSpawningCurrentWaveIndex); } }
    public bool hasEnemiesSpawningCurrentWaveIndex { get { return HasComponent(GameComponentsLookup.EnemiesSpawningCurrentWaveIndex); } }

    /// <summary>
    /// No bounds check against enemiesSpawningData.EnemiesSpawningWavesCount or AllEnemies.Count is
    /// made here.
    /// </summary>
    public void AddEnemiesSpawningCurrentWaveIndex(int newValue) {
        var index = GameComponentsLookup.EnemiesSpawningCurrentWaveIndex;
        var component = (global::Velravex.EnemiesSpawningCurrentWaveIndexComponent)CreateComponent(index, typeof(global::Velravex.EnemiesSpawningCurrentWaveIndexComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use Replace for each advance of the index; each call raises a replaced event.
    /// </summary>
    public void ReplaceEnemiesSpawningCurrentWaveIndex(int newValue) {
        var index = GameComponentsLookup.EnemiesSpawningCurrentWaveIndex;
        var component = (global::Velravex.EnemiesSpawningCurrentWaveIndexComponent)CreateComponent(index, typeof(global::Velravex.EnemiesSpawningCurrentWaveIndexComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemiesSpawningCurrentWaveIndex() {
        RemoveComponent(GameComponentsLookup.EnemiesSpawningCurrentWaveIndex);
    }

    /// <summary>
    /// Reads the component at the EnemiesSpawningData index and throws when it is absent.
    /// </summary>
    public global::Velravex.EnemiesSpawningDataComponent enemiesSpawningData { get { return (global::Velravex.EnemiesSpawningDataComponent)GetComponent(GameComponentsLookup.EnemiesSpawningData); } }
    public bool hasEnemiesSpawningData { get { return HasComponent(GameComponentsLookup.EnemiesSpawningData); } }

    /// <summary>
    /// All three fields are set on each call. The wave count is stored on its own and is not
    /// derived from, or checked against, newAllEnemies.Count.
    /// </summary>
    public void AddEnemiesSpawningData(Velravex.SpawnStrategySettings newEnemiesSpawningStrategy, System.Collections.Generic.List<System.Collections.Generic.List<Velravex.EnemyType>> newAllEnemies, int newEnemiesSpawningWavesCount) {
        var index = GameComponentsLookup.EnemiesSpawningData;
        var component = (global::Velravex.EnemiesSpawningDataComponent)CreateComponent(index, typeof(global::Velravex.EnemiesSpawningDataComponent));
        component.EnemiesSpawningStrategy = newEnemiesSpawningStrategy;
        // The outer list is stored by reference. Later edits to it through another holder show up
        // here without any replaced event.
        component.AllEnemies = newAllEnemies;
        component.EnemiesSpawningWavesCount = newEnemiesSpawningWavesCount;
        AddComponent(index, component);
    }

    /// <summary>
    /// To change one field, pass the current values of the other two back in.
    /// </summary>
    public void ReplaceEnemiesSpawningData(Velravex.SpawnStrategySettings newEnemiesSpawningStrategy, System.Collections.Generic.List<System.Collections.Generic.List<Velravex.EnemyType>> newAllEnemies, int newEnemiesSpawningWavesCount) {
        var index = GameComponentsLookup.EnemiesSpawningData;
        var component = (global::Velravex.EnemiesSpawningDataComponent)CreateComponent(index, typeof(global::Velravex.EnemiesSpawningDataComponent));
        component.EnemiesSpawningStrategy = newEnemiesSpawningStrategy;
        component.AllEnemies = newAllEnemies;
        component.EnemiesSpawningWavesCount = newEnemiesSpawningWavesCount;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemiesSpawningData() {
        RemoveComponent(GameComponentsLookup.EnemiesSpawningData);
    }

    /// <summary>
    /// A marker at the EnemiesSpawningSpawnNextWave index.
    /// </summary>
    public bool isEnemiesSpawningSpawnNextWave {
        get { return HasComponent(GameComponentsLookup.EnemiesSpawningSpawnNextWave); }
        set {
            // Setting true while already true does nothing. A second request made before the
            // marker is removed therefore adds nothing and raises no second added event.
            if (value != isEnemiesSpawningSpawnNextWave) {
                var index = GameComponentsLookup.EnemiesSpawningSpawnNextWave;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : enemiesSpawningSpawnNextWaveComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the component at the Enemy index and throws when it is absent.
    /// </summary>
    public Velravex.EnemyComponent enemy { get { return (global::Velravex.EnemyComponent)GetComponent(GameComponentsLookup.Enemy); } }
    public bool hasEnemy { get { return HasComponent(GameComponentsLookup.Enemy); } }

    /// <summary>
    /// All four fields are written, so a pooled instance never keeps an earlier Tags or Name.
    /// </summary>
    public void AddEnemy(Velravex.EnemyType newType, Velravex.EnemyRank newRank, System.Collections.Generic.IReadOnlyList<Velravex.EnemyTag> newTags, string newName) {
        var index = GameComponentsLookup.Enemy;
        var component = (global::Velravex.EnemyComponent)CreateComponent(index, typeof(global::Velravex.EnemyComponent));
        component.Type = newType;
        component.Rank = newRank;
        // The tags list is kept by reference. IReadOnlyList limits only this view of it, not
        // whoever created the list.
        component.Tags = newTags;
        component.Name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Pass all four values, even when only one changes; each call raises a replaced event.
    /// </summary>
    public void ReplaceEnemy(Velravex.EnemyType newType, Velravex.EnemyRank newRank, System.Collections.Generic.IReadOnlyList<Velravex.EnemyTag> newTags, string newName) {
        var index = GameComponentsLookup.Enemy;
        var component = (global::Velravex.EnemyComponent)CreateComponent(index, typeof(global::Velravex.EnemyComponent));
        component.Type = newType;
        component.Rank = newRank;
        component.Tags = newTags;
        component.Name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemy() {
        RemoveComponent(GameComponentsLookup.Enemy);
    }

    /// <summary>
    /// Reads the component at the EnemyDropProbability index. It throws when the component is
    /// absent, so check for it first.
    /// </summary>
    public global::Velravex.EnemyDropProbabilityComponent enemyDropProbability { get { return (global::Velravex.EnemyDropProbabilityComponent)GetComponent(GameComponentsLookup.EnemyDropProbability); } }
}
