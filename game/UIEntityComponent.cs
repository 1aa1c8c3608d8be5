/*
 * Gives the UI entity typed access to a set of listener-list components, one kind per UI event,
 * each stored under its own index from UiComponentsLookup. For each kind, a property reads the
 * component and a has-property tests for it. The whole-list Add, Replace and Remove methods go
 * straight to the entity's component methods, first building a component through CreateComponent.
 * The single-listener Add and Remove overloads sit on top of these: they take the stored list (or
 * a new one), change it in place, and then either write it back through Replace or drop the
 * component once the list is empty. All state lives in the entity's components, and these members
 * keep no fields of their own.
 */
using System.Collections.Generic;

public sealed partial class UiEntity : Entitas.Entity, IDestroyedEntity, Velravex.IDestroyableEntity {

    /// <summary>
    /// Casts the component stored at the AnyUiBoostRefreshListener index. In Entitas, GetComponent
    /// throws when that slot is empty, so check hasAnyUiBoostRefreshListener first when the
    /// component may be missing.
    /// </summary>
    public AnyUiBoostRefreshListenerComponent anyUiBoostRefreshListener { get { return (AnyUiBoostRefreshListenerComponent)GetComponent(UiComponentsLookup.AnyUiBoostRefreshListener); } }
    /// <summary>
    /// AddAnyUiBoostRefreshListener(value) uses this presence test to choose between reusing the
    /// stored list and starting a new one.
    /// </summary>
    public bool hasAnyUiBoostRefreshListener { get { return HasComponent(UiComponentsLookup.AnyUiBoostRefreshListener); } }

    /// <summary>
    /// Attaches a new component that holds the given list by reference, without a copy, so later
    /// edits to that list object show up in the component. Entitas' AddComponent rejects an entity
    /// that already has this component; use the Replace variant when presence is unknown.
    /// </summary>
    public void AddAnyUiBoostRefreshListener(System.Collections.Generic.List<IAnyUiBoostRefreshListener> newValue) {
        var index = UiComponentsLookup.AnyUiBoostRefreshListener;
        // CreateComponent returns an instance of the component type for this index, possibly a
        // reused one from the context's pool. Every field must therefore be set before the
        // component is attached; here the only field is value.
        var component = (AnyUiBoostRefreshListenerComponent)CreateComponent(index, typeof(AnyUiBoostRefreshListenerComponent));
        component.value = newValue;
        // Attaching raises the entity's component-added notification, which groups and reactive
        // systems observe.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is present. ReplaceComponent adds the component when it
    /// is missing; otherwise it swaps in the new instance and signals a replacement. Both
    /// single-listener overloads go through here when they keep the component.
    /// </summary>
    public void ReplaceAnyUiBoostRefreshListener(System.Collections.Generic.List<IAnyUiBoostRefreshListener> newValue) {
        var index = UiComponentsLookup.AnyUiBoostRefreshListener;
        var component = (AnyUiBoostRefreshListenerComponent)CreateComponent(index, typeof(AnyUiBoostRefreshListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the whole listener list in one step and leaves the listeners themselves untouched.
    /// Entitas throws if the component is absent.
    /// </summary>
    public void RemoveAnyUiBoostRefreshListener() {
        RemoveComponent(UiComponentsLookup.AnyUiBoostRefreshListener);
    }

    /// <summary>
    /// Registers one listener. If no component exists, a new empty list is created and becomes the
    /// stored list; otherwise the stored list is extended in place. Example: with [A] stored,
    /// adding B turns the same list object into [A, B], and the component is then replaced so
    /// observers see the change.
    /// </summary>
    public void AddAnyUiBoostRefreshListener(IAnyUiBoostRefreshListener value) {
        var list = hasAnyUiBoostRefreshListener ? anyUiBoostRefreshListener.value : new System.Collections.Generic.List<IAnyUiBoostRefreshListener>();
        // List.Add keeps duplicates, so registering the same listener twice stores it twice.
        list.Add(value);
        // Going through Replace, rather than only mutating the list, makes the change visible as a
        // component replacement. On the first call it also creates the component.
        ReplaceAnyUiBoostRefreshListener(list);
    }

    /// <summary>
    /// Unregisters one listener. The component must be present, because the next line reads it
    /// without a has-check. Example: removing A from [A, B] leaves [B] and replaces the component.
    /// Removing B then empties the list and removes the whole component, unless
    /// removeComponentWhenEmpty is false, in which case an empty list stays attached.
    /// </summary>
    public void RemoveAnyUiBoostRefreshListener(IAnyUiBoostRefreshListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiBoostRefreshListener.value;
        // List.Remove drops only the first matching entry and does nothing when the listener is
        // not in the list. The component is still replaced in that case.
        list.Remove(value);
        // Both conditions must hold to detach. With the flag false, the empty list is written back
        // through Replace.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiBoostRefreshListener();
        } else {
            ReplaceAnyUiBoostRefreshListener(list);
        }
    }
    /// <summary>
    /// Returns the stored component, whose value is the live list that the overloads below edit.
    /// Editing that list directly changes what is stored but raises no replace notification, unlike
    /// going through AddAnyUiBossHudListener(value).
    /// </summary>
    public AnyUiBossHudListenerComponent anyUiBossHudListener { get { return (AnyUiBossHudListenerComponent)GetComponent(UiComponentsLookup.AnyUiBossHudListener); } }
    public bool hasAnyUiBossHudListener { get { return HasComponent(UiComponentsLookup.AnyUiBossHudListener); } }

    public void AddAnyUiBossHudListener(System.Collections.Generic.List<IAnyUiBossHudListener> newValue) {
        var index = UiComponentsLookup.AnyUiBossHudListener;
        var component = (AnyUiBossHudListenerComponent)CreateComponent(index, typeof(AnyUiBossHudListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiBossHudListener(System.Collections.Generic.List<IAnyUiBossHudListener> newValue) {
        var index = UiComponentsLookup.AnyUiBossHudListener;
        var component = (AnyUiBossHudListenerComponent)CreateComponent(index, typeof(AnyUiBossHudListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiBossHudListener() {
        RemoveComponent(UiComponentsLookup.AnyUiBossHudListener);
    }

    /// <summary>
    /// Creates the list lazily. The first call finds no component, builds an empty list, adds the
    /// listener, and lets Replace attach the component. Example: two calls, with C and then D, end
    /// with one component holding [C, D].
    /// </summary>
    public void AddAnyUiBossHudListener(IAnyUiBossHudListener value) {
        var list = hasAnyUiBossHudListener ? anyUiBossHudListener.value : new System.Collections.Generic.List<IAnyUiBossHudListener>();
        list.Add(value);
        ReplaceAnyUiBossHudListener(list);
    }

    /// <summary>
    /// Removing C from [C, D] leaves Count 1, so the else branch writes [D] back. A second call
    /// with D reaches Count 0 and, with the default flag, removes the component.
    /// </summary>
    public void RemoveAnyUiBossHudListener(IAnyUiBossHudListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiBossHudListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiBossHudListener();
        } else {
            ReplaceAnyUiBossHudListener(list);
        }
    }
    public AnyUiBossPresentationListenerComponent anyUiBossPresentationListener { get { return (AnyUiBossPresentationListenerComponent)GetComponent(UiComponentsLookup.AnyUiBossPresentationListener); } }
    public bool hasAnyUiBossPresentationListener { get { return HasComponent(UiComponentsLookup.AnyUiBossPresentationListener); } }

    /// <summary>
    /// Stores the passed list by reference, so the caller does not get a copy. Calling this on an
    /// entity that already has the component fails in Entitas; ReplaceAnyUiBossPresentationListener
    /// covers both cases.
    /// </summary>
    public void AddAnyUiBossPresentationListener(System.Collections.Generic.List<IAnyUiBossPresentationListener> newValue) {
        var index = UiComponentsLookup.AnyUiBossPresentationListener;
        var component = (AnyUiBossPresentationListenerComponent)CreateComponent(index, typeof(AnyUiBossPresentationListenerComponent));
        // value is the only field set here. It is set before AddComponent so the component already
        // carries its list when observers are notified.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiBossPresentationListener(System.Collections.Generic.List<IAnyUiBossPresentationListener> newValue) {
        var index = UiComponentsLookup.AnyUiBossPresentationListener;
        var component = (AnyUiBossPresentationListenerComponent)CreateComponent(index, typeof(AnyUiBossPresentationListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiBossPresentationListener() {
        RemoveComponent(UiComponentsLookup.AnyUiBossPresentationListener);
    }

    public void AddAnyUiBossPresentationListener(IAnyUiBossPresentationListener value) {
        var list = hasAnyUiBossPresentationListener ? anyUiBossPresentationListener.value : new System.Collections.Generic.List<IAnyUiBossPresentationListener>();
        list.Add(value);
        ReplaceAnyUiBossPresentationListener(list);
    }

    public void RemoveAnyUiBossPresentationListener(IAnyUiBossPresentationListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiBossPresentationListener.value;
        // If the listener was never registered, the list is unchanged. The method still writes the
        // list back via Replace, or removes the component if the list was already empty and the
        // flag is true.
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiBossPresentationListener();
        } else {
            ReplaceAnyUiBossPresentationListener(list);
        }
    }
    public AnyUiControllerLostListenerComponent anyUiControllerLostListener { get { return (AnyUiControllerLostListenerComponent)GetComponent(UiComponentsLookup.AnyUiControllerLostListener); } }
    public bool hasAnyUiControllerLostListener { get { return HasComponent(UiComponentsLookup.AnyUiControllerLostListener); } }

    /// <summary>
    /// This whole-list setter is for first attachment. A null list is stored as given, and the
    /// single-listener overloads then throw when they call Add or Remove on it.
    /// </summary>
    public void AddAnyUiControllerLostListener(System.Collections.Generic.List<IAnyUiControllerLostListener> newValue) {
        var index = UiComponentsLookup.AnyUiControllerLostListener;
        var component = (AnyUiControllerLostListenerComponent)CreateComponent(index, typeof(AnyUiControllerLostListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiControllerLostListener(System.Collections.Generic.List<IAnyUiControllerLostListener> newValue) {
        var index = UiComponentsLookup.AnyUiControllerLostListener;
        var component = (AnyUiControllerLostListenerComponent)CreateComponent(index, typeof(AnyUiControllerLostListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiControllerLostListener() {
        RemoveComponent(UiComponentsLookup.AnyUiControllerLostListener);
    }

    /// <summary>
    /// When the component already exists, the list read here is the very list object stored in it.
    /// The addition lands in place, and Replace re-attaches that same list in a new component
    /// instance.
    /// </summary>
    public void AddAnyUiControllerLostListener(IAnyUiControllerLostListener value) {
        var list = hasAnyUiControllerLostListener ? anyUiControllerLostListener.value : new System.Collections.Generic.List<IAnyUiControllerLostListener>();
        list.Add(value);
        ReplaceAnyUiControllerLostListener(list);
    }

    /// <summary>
    /// The entity must have this component, since anyUiControllerLostListener is read without a
    /// has-check. Passing removeComponentWhenEmpty as false keeps an empty list attached, so
    /// hasAnyUiControllerLostListener stays true.
    /// </summary>
    public void RemoveAnyUiControllerLostListener(IAnyUiControllerLostListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiControllerLostListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiControllerLostListener();
        } else {
            ReplaceAnyUiControllerLostListener(list);
        }
    }
    public AnyUiDialogueListenerComponent anyUiDialogueListener { get { return (AnyUiDialogueListenerComponent)GetComponent(UiComponentsLookup.AnyUiDialogueListener); } }
    /// <summary>
    /// Becomes true after any Add or Replace call. It turns false after
    /// RemoveAnyUiDialogueListener(), including the call made when the last listener is removed
    /// with the default flag.
    /// </summary>
    public bool hasAnyUiDialogueListener { get { return HasComponent(UiComponentsLookup.AnyUiDialogueListener); } }

    public void AddAnyUiDialogueListener(System.Collections.Generic.List<IAnyUiDialogueListener> newValue) {
        var index = UiComponentsLookup.AnyUiDialogueListener;
        var component = (AnyUiDialogueListenerComponent)CreateComponent(index, typeof(AnyUiDialogueListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent handles both the absent and the present case. That is why the
    /// single-listener add can call it on the very first registration without checking.
    /// </summary>
    public void ReplaceAnyUiDialogueListener(System.Collections.Generic.List<IAnyUiDialogueListener> newValue) {
        var index = UiComponentsLookup.AnyUiDialogueListener;
        var component = (AnyUiDialogueListenerComponent)CreateComponent(index, typeof(AnyUiDialogueListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiDialogueListener() {
        RemoveComponent(UiComponentsLookup.AnyUiDialogueListener);
    }

    public void AddAnyUiDialogueListener(IAnyUiDialogueListener value) {
        var list = hasAnyUiDialogueListener ? anyUiDialogueListener.value : new System.Collections.Generic.List<IAnyUiDialogueListener>();
        // Adding the same dialogue listener twice stores two entries. A later single removal takes
        // out only one of them, so the listener stays registered.
        list.Add(value);
        ReplaceAnyUiDialogueListener(list);
    }

    public void RemoveAnyUiDialogueListener(IAnyUiDialogueListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiDialogueListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiDialogueListener();
        } else {
            ReplaceAnyUiDialogueListener(list);
        }
    }
    /// <summary>
    /// Reads by the index UiComponentsLookup.AnyUiGameCompletedListener. The cast holds because
    /// every writer in this file creates the component with that same type at that index.
    /// </summary>
    public AnyUiGameCompletedListenerComponent anyUiGameCompletedListener { get { return (AnyUiGameCompletedListenerComponent)GetComponent(UiComponentsLookup.AnyUiGameCompletedListener); } }
    public bool hasAnyUiGameCompletedListener { get { return HasComponent(UiComponentsLookup.AnyUiGameCompletedListener); } }

    /// <summary>
    /// The index is read once into a local, so the component is created for and attached to the
    /// same slot.
    /// </summary>
    public void AddAnyUiGameCompletedListener(System.Collections.Generic.List<IAnyUiGameCompletedListener> newValue) {
        var index = UiComponentsLookup.AnyUiGameCompletedListener;
        var component = (AnyUiGameCompletedListenerComponent)CreateComponent(index, typeof(AnyUiGameCompletedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiGameCompletedListener(System.Collections.Generic.List<IAnyUiGameCompletedListener> newValue) {
        var index = UiComponentsLookup.AnyUiGameCompletedListener;
        var component = (AnyUiGameCompletedListenerComponent)CreateComponent(index, typeof(AnyUiGameCompletedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiGameCompletedListener() {
        RemoveComponent(UiComponentsLookup.AnyUiGameCompletedListener);
    }

    public void AddAnyUiGameCompletedListener(IAnyUiGameCompletedListener value) {
        var list = hasAnyUiGameCompletedListener ? anyUiGameCompletedListener.value : new System.Collections.Generic.List<IAnyUiGameCompletedListener>();
        list.Add(value);
        ReplaceAnyUiGameCompletedListener(list);
    }

    /// <summary>
    /// Example with the default flag: with [E] stored, removing E gives Count 0, so the whole
    /// component is removed rather than replaced. A later Add starts over with a fresh list.
    /// </summary>
    public void RemoveAnyUiGameCompletedListener(IAnyUiGameCompletedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiGameCompletedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiGameCompletedListener();
        } else {
            ReplaceAnyUiGameCompletedListener(list);
        }
    }
    public AnyUiGameEndedListenerComponent anyUiGameEndedListener { get { return (AnyUiGameEndedListenerComponent)GetComponent(UiComponentsLookup.AnyUiGameEndedListener); } }
    /// <summary>
    /// Decides, inside AddAnyUiGameEndedListener(value), between extending the stored list and
    /// making a new one.
    /// </summary>
    public bool hasAnyUiGameEndedListener { get { return HasComponent(UiComponentsLookup.AnyUiGameEndedListener); } }

    public void AddAnyUiGameEndedListener(System.Collections.Generic.List<IAnyUiGameEndedListener> newValue) {
        var index = UiComponentsLookup.AnyUiGameEndedListener;
        var component = (AnyUiGameEndedListenerComponent)CreateComponent(index, typeof(AnyUiGameEndedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call builds a new component instance around the given list and hands it to
    /// ReplaceComponent. In Entitas, the previous instance goes back to the component pool.
    /// </summary>
    public void ReplaceAnyUiGameEndedListener(System.Collections.Generic.List<IAnyUiGameEndedListener> newValue) {
        var index = UiComponentsLookup.AnyUiGameEndedListener;
        var component = (AnyUiGameEndedListenerComponent)CreateComponent(index, typeof(AnyUiGameEndedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiGameEndedListener() {
        RemoveComponent(UiComponentsLookup.AnyUiGameEndedListener);
    }

    public void AddAnyUiGameEndedListener(IAnyUiGameEndedListener value) {
        var list = hasAnyUiGameEndedListener ? anyUiGameEndedListener.value : new System.Collections.Generic.List<IAnyUiGameEndedListener>();
        list.Add(value);
        ReplaceAnyUiGameEndedListener(list);
    }

    /// <summary>
    /// The list is edited in place before the decision. Even on the remove branch, the stored list
    /// object has already lost the listener.
    /// </summary>
    public void RemoveAnyUiGameEndedListener(IAnyUiGameEndedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiGameEndedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiGameEndedListener();
        } else {
            ReplaceAnyUiGameEndedListener(list);
        }
    }
    public AnyUiGameOverListenerComponent anyUiGameOverListener { get { return (AnyUiGameOverListenerComponent)GetComponent(UiComponentsLookup.AnyUiGameOverListener); } }
    public bool hasAnyUiGameOverListener { get { return HasComponent(UiComponentsLookup.AnyUiGameOverListener); } }

    /// <summary>
    /// Unlike the single-listener overload, this does not merge with an existing list; it expects
    /// the component to be absent.
    /// </summary>
    public void AddAnyUiGameOverListener(System.Collections.Generic.List<IAnyUiGameOverListener> newValue) {
        var index = UiComponentsLookup.AnyUiGameOverListener;
        var component = (AnyUiGameOverListenerComponent)CreateComponent(index, typeof(AnyUiGameOverListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiGameOverListener(System.Collections.Generic.List<IAnyUiGameOverListener> newValue) {
        var index = UiComponentsLookup.AnyUiGameOverListener;
        var component = (AnyUiGameOverListenerComponent)CreateComponent(index, typeof(AnyUiGameOverListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiGameOverListener() {
        RemoveComponent(UiComponentsLookup.AnyUiGameOverListener);
    }

    /// <summary>
    /// Example: with no component yet, the ternary makes an empty list and adding the listener
    /// gives a one-item list. Replace then attaches it as a new component.
    /// </summary>
    public void AddAnyUiGameOverListener(IAnyUiGameOverListener value) {
        var list = hasAnyUiGameOverListener ? anyUiGameOverListener.value : new System.Collections.Generic.List<IAnyUiGameOverListener>();
        list.Add(value);
        ReplaceAnyUiGameOverListener(list);
    }

    public void RemoveAnyUiGameOverListener(IAnyUiGameOverListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiGameOverListener.value;
        list.Remove(value);
        // With the default flag true, the last removal detaches the component; with false, an
        // empty list is left behind.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiGameOverListener();
        } else {
            ReplaceAnyUiGameOverListener(list);
        }
    }
    /// <summary>
    /// Throws in Entitas when the entity lacks the component. Callers that are unsure should test
    /// hasAnyUiItemCollectionListener first.
    /// </summary>
    public AnyUiItemCollectionListenerComponent anyUiItemCollectionListener { get { return (AnyUiItemCollectionListenerComponent)GetComponent(UiComponentsLookup.AnyUiItemCollectionListener); } }
    public bool hasAnyUiItemCollectionListener { get { return HasComponent(UiComponentsLookup.AnyUiItemCollectionListener); } }

    public void AddAnyUiItemCollectionListener(System.Collections.Generic.List<IAnyUiItemCollectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiItemCollectionListener;
        var component = (AnyUiItemCollectionListenerComponent)CreateComponent(index, typeof(AnyUiItemCollectionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiItemCollectionListener(System.Collections.Generic.List<IAnyUiItemCollectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiItemCollectionListener;
        var component = (AnyUiItemCollectionListenerComponent)CreateComponent(index, typeof(AnyUiItemCollectionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the whole registration at once, however many listeners the list holds. The component
    /// must be present.
    /// </summary>
    public void RemoveAnyUiItemCollectionListener() {
        RemoveComponent(UiComponentsLookup.AnyUiItemCollectionListener);
    }

    public void AddAnyUiItemCollectionListener(IAnyUiItemCollectionListener value) {
        var list = hasAnyUiItemCollectionListener ? anyUiItemCollectionListener.value : new System.Collections.Generic.List<IAnyUiItemCollectionListener>();
        list.Add(value);
        ReplaceAnyUiItemCollectionListener(list);
    }

    /// <summary>
    /// Count is checked after the removal. With [F, G] and F removed, the else branch runs with one
    /// listener still registered.
    /// </summary>
    public void RemoveAnyUiItemCollectionListener(IAnyUiItemCollectionListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiItemCollectionListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiItemCollectionListener();
        } else {
            ReplaceAnyUiItemCollectionListener(list);
        }
    }
    public AnyUiItemUnlockedListenerComponent anyUiItemUnlockedListener { get { return (AnyUiItemUnlockedListenerComponent)GetComponent(UiComponentsLookup.AnyUiItemUnlockedListener); } }
    public bool hasAnyUiItemUnlockedListener { get { return HasComponent(UiComponentsLookup.AnyUiItemUnlockedListener); } }

    public void AddAnyUiItemUnlockedListener(System.Collections.Generic.List<IAnyUiItemUnlockedListener> newValue) {
        var index = UiComponentsLookup.AnyUiItemUnlockedListener;
        var component = (AnyUiItemUnlockedListenerComponent)CreateComponent(index, typeof(AnyUiItemUnlockedListenerComponent));
        // The list reference is stored as is. That same list stays in the component across later
        // single-listener adds and removes, because they edit it in place.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiItemUnlockedListener(System.Collections.Generic.List<IAnyUiItemUnlockedListener> newValue) {
        var index = UiComponentsLookup.AnyUiItemUnlockedListener;
        var component = (AnyUiItemUnlockedListenerComponent)CreateComponent(index, typeof(AnyUiItemUnlockedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiItemUnlockedListener() {
        RemoveComponent(UiComponentsLookup.AnyUiItemUnlockedListener);
    }

    public void AddAnyUiItemUnlockedListener(IAnyUiItemUnlockedListener value) {
        // When the component exists, this reads its current list. Otherwise it starts a new empty
        // list, which becomes the stored list through Replace.
        var list = hasAnyUiItemUnlockedListener ? anyUiItemUnlockedListener.value : new System.Collections.Generic.List<IAnyUiItemUnlockedListener>();
        list.Add(value);
        ReplaceAnyUiItemUnlockedListener(list);
    }

    /// <summary>
    /// With removeComponentWhenEmpty false, the emptied list stays attached. The next
    /// AddAnyUiItemUnlockedListener(value) then reuses it instead of creating a new one.
    /// </summary>
    public void RemoveAnyUiItemUnlockedListener(IAnyUiItemUnlockedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiItemUnlockedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiItemUnlockedListener();
        } else {
            ReplaceAnyUiItemUnlockedListener(list);
        }
    }
    public AnyUiLevelsSelectionListenerComponent anyUiLevelsSelectionListener { get { return (AnyUiLevelsSelectionListenerComponent)GetComponent(UiComponentsLookup.AnyUiLevelsSelectionListener); } }
    /// <summary>
    /// Reports presence only. An attached component can still hold an empty list when a removal was
    /// called with removeComponentWhenEmpty false.
    /// </summary>
    public bool hasAnyUiLevelsSelectionListener { get { return HasComponent(UiComponentsLookup.AnyUiLevelsSelectionListener); } }

    public void AddAnyUiLevelsSelectionListener(System.Collections.Generic.List<IAnyUiLevelsSelectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiLevelsSelectionListener;
        var component = (AnyUiLevelsSelectionListenerComponent)CreateComponent(index, typeof(AnyUiLevelsSelectionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Even when called with the list object that is already stored, as the single-listener methods
    /// do, this runs a full replace, so observers are notified.
    /// </summary>
    public void ReplaceAnyUiLevelsSelectionListener(System.Collections.Generic.List<IAnyUiLevelsSelectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiLevelsSelectionListener;
        var component = (AnyUiLevelsSelectionListenerComponent)CreateComponent(index, typeof(AnyUiLevelsSelectionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiLevelsSelectionListener() {
        RemoveComponent(UiComponentsLookup.AnyUiLevelsSelectionListener);
    }

    public void AddAnyUiLevelsSelectionListener(IAnyUiLevelsSelectionListener value) {
        var list = hasAnyUiLevelsSelectionListener ? anyUiLevelsSelectionListener.value : new System.Collections.Generic.List<IAnyUiLevelsSelectionListener>();
        list.Add(value);
        ReplaceAnyUiLevelsSelectionListener(list);
    }

    /// <summary>
    /// List.Remove compares with Equals. For interface-typed listeners, that is reference equality
    /// unless the implementing type overrides it.
    /// </summary>
    public void RemoveAnyUiLevelsSelectionListener(IAnyUiLevelsSelectionListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiLevelsSelectionListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiLevelsSelectionListener();
        } else {
            ReplaceAnyUiLevelsSelectionListener(list);
        }
    }
    public AnyUiLikesListenerComponent anyUiLikesListener { get { return (AnyUiLikesListenerComponent)GetComponent(UiComponentsLookup.AnyUiLikesListener); } }
    public bool hasAnyUiLikesListener { get { return HasComponent(UiComponentsLookup.AnyUiLikesListener); } }

    /// <summary>
    /// Sets value before attaching, so the component is complete when AddComponent publishes it.
    /// </summary>
    public void AddAnyUiLikesListener(System.Collections.Generic.List<IAnyUiLikesListener> newValue) {
        var index = UiComponentsLookup.AnyUiLikesListener;
        var component = (AnyUiLikesListenerComponent)CreateComponent(index, typeof(AnyUiLikesListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiLikesListener(System.Collections.Generic.List<IAnyUiLikesListener> newValue) {
        var index = UiComponentsLookup.AnyUiLikesListener;
        var component = (AnyUiLikesListenerComponent)CreateComponent(index, typeof(AnyUiLikesListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiLikesListener() {
        RemoveComponent(UiComponentsLookup.AnyUiLikesListener);
    }

    public void AddAnyUiLikesListener(IAnyUiLikesListener value) {
        var list = hasAnyUiLikesListener ? anyUiLikesListener.value : new System.Collections.Generic.List<IAnyUiLikesListener>();
        list.Add(value);
        ReplaceAnyUiLikesListener(list);
    }

    public void RemoveAnyUiLikesListener(IAnyUiLikesListener value, bool removeComponentWhenEmpty = true) {
        // Reads the component without a has-check, so calling this on an entity without it fails
        // before any list work.
        var list = anyUiLikesListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiLikesListener();
        } else {
            ReplaceAnyUiLikesListener(list);
        }
    }
    /// <summary>
    /// The returned component's value is the list that the Add and Remove overloads edit in place.
    /// </summary>
    public AnyUiPauseListenerComponent anyUiPauseListener { get { return (AnyUiPauseListenerComponent)GetComponent(UiComponentsLookup.AnyUiPauseListener); } }
    public bool hasAnyUiPauseListener { get { return HasComponent(UiComponentsLookup.AnyUiPauseListener); } }

    public void AddAnyUiPauseListener(System.Collections.Generic.List<IAnyUiPauseListener> newValue) {
        var index = UiComponentsLookup.AnyUiPauseListener;
        var component = (AnyUiPauseListenerComponent)CreateComponent(index, typeof(AnyUiPauseListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiPauseListener(System.Collections.Generic.List<IAnyUiPauseListener> newValue) {
        var index = UiComponentsLookup.AnyUiPauseListener;
        var component = (AnyUiPauseListenerComponent)CreateComponent(index, typeof(AnyUiPauseListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing the component requires it to be present. The single-listener removal calls this
    /// only when the list has just become empty and the flag allows it.
    /// </summary>
    public void RemoveAnyUiPauseListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPauseListener);
    }

    public void AddAnyUiPauseListener(IAnyUiPauseListener value) {
        // Reuses the stored list when hasAnyUiPauseListener is true; otherwise it starts from an
        // empty list, so the first registration needs no prior setup.
        var list = hasAnyUiPauseListener ? anyUiPauseListener.value : new System.Collections.Generic.List<IAnyUiPauseListener>();
        list.Add(value);
        ReplaceAnyUiPauseListener(list);
    }

    public void RemoveAnyUiPauseListener(IAnyUiPauseListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPauseListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPauseListener();
        } else {
            ReplaceAnyUiPauseListener(list);
        }
    }
    public AnyUiPerksSelectionListenerComponent anyUiPerksSelectionListener { get { return (AnyUiPerksSelectionListenerComponent)GetComponent(UiComponentsLookup.AnyUiPerksSelectionListener); } }
    public bool hasAnyUiPerksSelectionListener { get { return HasComponent(UiComponentsLookup.AnyUiPerksSelectionListener); } }

    /// <summary>
    /// Attaches a fresh component around the given list and is meant for an entity without this
    /// component. ReplaceAnyUiPerksSelectionListener works either way.
    /// </summary>
    public void AddAnyUiPerksSelectionListener(System.Collections.Generic.List<IAnyUiPerksSelectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiPerksSelectionListener;
        var component = (AnyUiPerksSelectionListenerComponent)CreateComponent(index, typeof(AnyUiPerksSelectionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiPerksSelectionListener(System.Collections.Generic.List<IAnyUiPerksSelectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiPerksSelectionListener;
        var component = (AnyUiPerksSelectionListenerComponent)CreateComponent(index, typeof(AnyUiPerksSelectionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiPerksSelectionListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPerksSelectionListener);
    }

    public void AddAnyUiPerksSelectionListener(IAnyUiPerksSelectionListener value) {
        // Duplicates are not filtered, so the same perks-selection listener added twice appears
        // twice in the list.
        var list = hasAnyUiPerksSelectionListener ? anyUiPerksSelectionListener.value : new System.Collections.Generic.List<IAnyUiPerksSelectionListener>();
        list.Add(value);
        ReplaceAnyUiPerksSelectionListener(list);
    }

    /// <summary>
    /// Example: removing J from [J, K, J] gives [K, J], since only the first match is removed.
    /// Count 2 then leads to Replace.
    /// </summary>
    public void RemoveAnyUiPerksSelectionListener(IAnyUiPerksSelectionListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPerksSelectionListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPerksSelectionListener();
        } else {
            ReplaceAnyUiPerksSelectionListener(list);
        }
    }
    public AnyUiPlayerAvatarListenerComponent anyUiPlayerAvatarListener { get { return (AnyUiPlayerAvatarListenerComponent)GetComponent(UiComponentsLookup.AnyUiPlayerAvatarListener); } }
    public bool hasAnyUiPlayerAvatarListener { get { return HasComponent(UiComponentsLookup.AnyUiPlayerAvatarListener); } }

    /// <summary>
    /// The caller's list object becomes the stored one without a copy. Editing it later changes the
    /// registration without any notification.
    /// </summary>
    public void AddAnyUiPlayerAvatarListener(System.Collections.Generic.List<IAnyUiPlayerAvatarListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerAvatarListener;
        var component = (AnyUiPlayerAvatarListenerComponent)CreateComponent(index, typeof(AnyUiPlayerAvatarListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adding to and removing from the list both reach the entity's replace path here, which is how
    /// observers learn of either change.
    /// </summary>
    public void ReplaceAnyUiPlayerAvatarListener(System.Collections.Generic.List<IAnyUiPlayerAvatarListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerAvatarListener;
        var component = (AnyUiPlayerAvatarListenerComponent)CreateComponent(index, typeof(AnyUiPlayerAvatarListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiPlayerAvatarListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPlayerAvatarListener);
    }

    public void AddAnyUiPlayerAvatarListener(IAnyUiPlayerAvatarListener value) {
        var list = hasAnyUiPlayerAvatarListener ? anyUiPlayerAvatarListener.value : new System.Collections.Generic.List<IAnyUiPlayerAvatarListener>();
        list.Add(value);
        ReplaceAnyUiPlayerAvatarListener(list);
    }

    /// <summary>
    /// With the default flag, removing the last avatar listener detaches the component and
    /// hasAnyUiPlayerAvatarListener turns false. With false, an empty list is written back through
    /// Replace.
    /// </summary>
    public void RemoveAnyUiPlayerAvatarListener(IAnyUiPlayerAvatarListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPlayerAvatarListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPlayerAvatarListener();
        } else {
            ReplaceAnyUiPlayerAvatarListener(list);
        }
    }
    /// <summary>
    /// Casts the slot at UiComponentsLookup.AnyUiPlayerDeadListener; this fails in Entitas when the
    /// slot is empty.
    /// </summary>
    public AnyUiPlayerDeadListenerComponent anyUiPlayerDeadListener { get { return (AnyUiPlayerDeadListenerComponent)GetComponent(UiComponentsLookup.AnyUiPlayerDeadListener); } }
    public bool hasAnyUiPlayerDeadListener { get { return HasComponent(UiComponentsLookup.AnyUiPlayerDeadListener); } }

    public void AddAnyUiPlayerDeadListener(System.Collections.Generic.List<IAnyUiPlayerDeadListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerDeadListener;
        var component = (AnyUiPlayerDeadListenerComponent)CreateComponent(index, typeof(AnyUiPlayerDeadListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiPlayerDeadListener(System.Collections.Generic.List<IAnyUiPlayerDeadListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerDeadListener;
        var component = (AnyUiPlayerDeadListenerComponent)CreateComponent(index, typeof(AnyUiPlayerDeadListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiPlayerDeadListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPlayerDeadListener);
    }

    /// <summary>
    /// The first call on an entity creates the component through Replace, so no separate setup with
    /// AddAnyUiPlayerDeadListener(list) is needed.
    /// </summary>
    public void AddAnyUiPlayerDeadListener(IAnyUiPlayerDeadListener value) {
        var list = hasAnyUiPlayerDeadListener ? anyUiPlayerDeadListener.value : new System.Collections.Generic.List<IAnyUiPlayerDeadListener>();
        list.Add(value);
        ReplaceAnyUiPlayerDeadListener(list);
    }

    public void RemoveAnyUiPlayerDeadListener(IAnyUiPlayerDeadListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPlayerDeadListener.value;
        // Removing a listener that is not registered changes nothing in the list, yet the code
        // still replaces the component with the same list.
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPlayerDeadListener();
        } else {
            ReplaceAnyUiPlayerDeadListener(list);
        }
    }
    public AnyUiPlayerHealthListenerComponent anyUiPlayerHealthListener { get { return (AnyUiPlayerHealthListenerComponent)GetComponent(UiComponentsLookup.AnyUiPlayerHealthListener); } }
    public bool hasAnyUiPlayerHealthListener { get { return HasComponent(UiComponentsLookup.AnyUiPlayerHealthListener); } }

    /// <summary>
    /// A fresh instance from CreateComponent for this index receives the list and is then attached.
    /// Entitas refuses the attach if this component is already on the entity.
    /// </summary>
    public void AddAnyUiPlayerHealthListener(System.Collections.Generic.List<IAnyUiPlayerHealthListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerHealthListener;
        var component = (AnyUiPlayerHealthListenerComponent)CreateComponent(index, typeof(AnyUiPlayerHealthListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiPlayerHealthListener(System.Collections.Generic.List<IAnyUiPlayerHealthListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerHealthListener;
        var component = (AnyUiPlayerHealthListenerComponent)CreateComponent(index, typeof(AnyUiPlayerHealthListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiPlayerHealthListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPlayerHealthListener);
    }

    /// <summary>
    /// Example: with [L] stored, adding L again yields [L, L]. A later single removal of L leaves
    /// [L], so L is still registered.
    /// </summary>
    public void AddAnyUiPlayerHealthListener(IAnyUiPlayerHealthListener value) {
        var list = hasAnyUiPlayerHealthListener ? anyUiPlayerHealthListener.value : new System.Collections.Generic.List<IAnyUiPlayerHealthListener>();
        list.Add(value);
        ReplaceAnyUiPlayerHealthListener(list);
    }

    public void RemoveAnyUiPlayerHealthListener(IAnyUiPlayerHealthListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPlayerHealthListener.value;
        list.Remove(value);
        // The whole component is dropped only when both conditions hold: the flag is true and no
        // listeners remain.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPlayerHealthListener();
        } else {
            ReplaceAnyUiPlayerHealthListener(list);
        }
    }
    public AnyUiPlayerSpecialListenerComponent anyUiPlayerSpecialListener { get { return (AnyUiPlayerSpecialListenerComponent)GetComponent(UiComponentsLookup.AnyUiPlayerSpecialListener); } }
    /// <summary>
    /// Stays true while an emptied list is kept because removeComponentWhenEmpty was false.
    /// </summary>
    public bool hasAnyUiPlayerSpecialListener { get { return HasComponent(UiComponentsLookup.AnyUiPlayerSpecialListener); } }

    public void AddAnyUiPlayerSpecialListener(System.Collections.Generic.List<IAnyUiPlayerSpecialListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerSpecialListener;
        var component = (AnyUiPlayerSpecialListenerComponent)CreateComponent(index, typeof(AnyUiPlayerSpecialListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component on each call instead of editing the stored one, then swaps it in
    /// through ReplaceComponent.
    /// </summary>
    public void ReplaceAnyUiPlayerSpecialListener(System.Collections.Generic.List<IAnyUiPlayerSpecialListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerSpecialListener;
        var component = (AnyUiPlayerSpecialListenerComponent)CreateComponent(index, typeof(AnyUiPlayerSpecialListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiPlayerSpecialListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPlayerSpecialListener);
    }

    public void AddAnyUiPlayerSpecialListener(IAnyUiPlayerSpecialListener value) {
        var list = hasAnyUiPlayerSpecialListener ? anyUiPlayerSpecialListener.value : new System.Collections.Generic.List<IAnyUiPlayerSpecialListener>();
        list.Add(value);
        ReplaceAnyUiPlayerSpecialListener(list);
    }

    /// <summary>
    /// The component must be present. Example: removing from [M] with the default flag leaves Count
    /// 0 and removes the component; the same call with false writes back an empty list.
    /// </summary>
    public void RemoveAnyUiPlayerSpecialListener(IAnyUiPlayerSpecialListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPlayerSpecialListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPlayerSpecialListener();
        } else {
            ReplaceAnyUiPlayerSpecialListener(list);
        }
    }
    /// <summary>
    /// Gives the live component. Its list is shared with the Add and Remove overloads rather than
    /// copied.
    /// </summary>
    public AnyUiPlayerWeaponsListenerComponent anyUiPlayerWeaponsListener { get { return (AnyUiPlayerWeaponsListenerComponent)GetComponent(UiComponentsLookup.AnyUiPlayerWeaponsListener); } }
    public bool hasAnyUiPlayerWeaponsListener { get { return HasComponent(UiComponentsLookup.AnyUiPlayerWeaponsListener); } }

    public void AddAnyUiPlayerWeaponsListener(System.Collections.Generic.List<IAnyUiPlayerWeaponsListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerWeaponsListener;
        var component = (AnyUiPlayerWeaponsListenerComponent)CreateComponent(index, typeof(AnyUiPlayerWeaponsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiPlayerWeaponsListener(System.Collections.Generic.List<IAnyUiPlayerWeaponsListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayerWeaponsListener;
        var component = (AnyUiPlayerWeaponsListenerComponent)CreateComponent(index, typeof(AnyUiPlayerWeaponsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component, and with it the whole listener list, in one step.
    /// </summary>
    public void RemoveAnyUiPlayerWeaponsListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPlayerWeaponsListener);
    }

    public void AddAnyUiPlayerWeaponsListener(IAnyUiPlayerWeaponsListener value) {
        // Uses the has-property to choose between the stored list and a new one, so this call
        // works on an entity with or without the component.
        var list = hasAnyUiPlayerWeaponsListener ? anyUiPlayerWeaponsListener.value : new System.Collections.Generic.List<IAnyUiPlayerWeaponsListener>();
        list.Add(value);
        ReplaceAnyUiPlayerWeaponsListener(list);
    }

    public void RemoveAnyUiPlayerWeaponsListener(IAnyUiPlayerWeaponsListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPlayerWeaponsListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPlayerWeaponsListener();
        } else {
            ReplaceAnyUiPlayerWeaponsListener(list);
        }
    }
    public AnyUiPlayersFightListenerComponent anyUiPlayersFightListener { get { return (AnyUiPlayersFightListenerComponent)GetComponent(UiComponentsLookup.AnyUiPlayersFightListener); } }
    public bool hasAnyUiPlayersFightListener { get { return HasComponent(UiComponentsLookup.AnyUiPlayersFightListener); } }

    /// <summary>
    /// Follows the same order as the other list setters: create for the index, set value, attach.
    /// The attach step is the one that fails if the component already exists.
    /// </summary>
    public void AddAnyUiPlayersFightListener(System.Collections.Generic.List<IAnyUiPlayersFightListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayersFightListener;
        var component = (AnyUiPlayersFightListenerComponent)CreateComponent(index, typeof(AnyUiPlayersFightListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiPlayersFightListener(System.Collections.Generic.List<IAnyUiPlayersFightListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayersFightListener;
        var component = (AnyUiPlayersFightListenerComponent)CreateComponent(index, typeof(AnyUiPlayersFightListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiPlayersFightListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPlayersFightListener);
    }

    public void AddAnyUiPlayersFightListener(IAnyUiPlayersFightListener value) {
        // Example: on an entity with no component, adding N and then O in two calls first creates
        // [N] through Replace. The second call extends that same list to [N, O].
        var list = hasAnyUiPlayersFightListener ? anyUiPlayersFightListener.value : new System.Collections.Generic.List<IAnyUiPlayersFightListener>();
        list.Add(value);
        ReplaceAnyUiPlayersFightListener(list);
    }

    public void RemoveAnyUiPlayersFightListener(IAnyUiPlayersFightListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPlayersFightListener.value;
        // Only the first equal entry is removed. The Count check afterwards decides between
        // detaching and writing back.
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPlayersFightListener();
        } else {
            ReplaceAnyUiPlayersFightListener(list);
        }
    }
    public AnyUiPlayersHudsListenerComponent anyUiPlayersHudsListener { get { return (AnyUiPlayersHudsListenerComponent)GetComponent(UiComponentsLookup.AnyUiPlayersHudsListener); } }
    /// <summary>
    /// Lets callers avoid the exception that reading anyUiPlayersHudsListener throws on an entity
    /// without the component.
    /// </summary>
    public bool hasAnyUiPlayersHudsListener { get { return HasComponent(UiComponentsLookup.AnyUiPlayersHudsListener); } }

    public void AddAnyUiPlayersHudsListener(System.Collections.Generic.List<IAnyUiPlayersHudsListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayersHudsListener;
        var component = (AnyUiPlayersHudsListenerComponent)CreateComponent(index, typeof(AnyUiPlayersHudsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works with or without an existing component. The removal overload relies on this to write
    /// back a non-empty list.
    /// </summary>
    public void ReplaceAnyUiPlayersHudsListener(System.Collections.Generic.List<IAnyUiPlayersHudsListener> newValue) {
        var index = UiComponentsLookup.AnyUiPlayersHudsListener;
        var component = (AnyUiPlayersHudsListenerComponent)CreateComponent(index, typeof(AnyUiPlayersHudsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiPlayersHudsListener() {
        RemoveComponent(UiComponentsLookup.AnyUiPlayersHudsListener);
    }

    public void AddAnyUiPlayersHudsListener(IAnyUiPlayersHudsListener value) {
        var list = hasAnyUiPlayersHudsListener ? anyUiPlayersHudsListener.value : new System.Collections.Generic.List<IAnyUiPlayersHudsListener>();
        list.Add(value);
        ReplaceAnyUiPlayersHudsListener(list);
    }

    /// <summary>
    /// Example: removing Q from [P, Q] gives Count 1, so [P] is written back via Replace. Removing
    /// P next empties the list and, with the default flag, removes the component.
    /// </summary>
    public void RemoveAnyUiPlayersHudsListener(IAnyUiPlayersHudsListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiPlayersHudsListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiPlayersHudsListener();
        } else {
            ReplaceAnyUiPlayersHudsListener(list);
        }
    }
    public AnyUiRoomCompleteListenerComponent anyUiRoomCompleteListener { get { return (AnyUiRoomCompleteListenerComponent)GetComponent(UiComponentsLookup.AnyUiRoomCompleteListener); } }
    public bool hasAnyUiRoomCompleteListener { get { return HasComponent(UiComponentsLookup.AnyUiRoomCompleteListener); } }

    /// <summary>
    /// The stored list is the caller's object, and nothing here checks it for null or duplicates.
    /// </summary>
    public void AddAnyUiRoomCompleteListener(System.Collections.Generic.List<IAnyUiRoomCompleteListener> newValue) {
        var index = UiComponentsLookup.AnyUiRoomCompleteListener;
        var component = (AnyUiRoomCompleteListenerComponent)CreateComponent(index, typeof(AnyUiRoomCompleteListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiRoomCompleteListener(System.Collections.Generic.List<IAnyUiRoomCompleteListener> newValue) {
        var index = UiComponentsLookup.AnyUiRoomCompleteListener;
        var component = (AnyUiRoomCompleteListenerComponent)CreateComponent(index, typeof(AnyUiRoomCompleteListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiRoomCompleteListener() {
        RemoveComponent(UiComponentsLookup.AnyUiRoomCompleteListener);
    }

    public void AddAnyUiRoomCompleteListener(IAnyUiRoomCompleteListener value) {
        // If the component exists, its own list is extended in place. If it is missing, a new list
        // is created and then attached by Replace.
        var list = hasAnyUiRoomCompleteListener ? anyUiRoomCompleteListener.value : new System.Collections.Generic.List<IAnyUiRoomCompleteListener>();
        list.Add(value);
        ReplaceAnyUiRoomCompleteListener(list);
    }

    public void RemoveAnyUiRoomCompleteListener(IAnyUiRoomCompleteListener value, bool removeComponentWhenEmpty = true) {
        // Fails when the entity has no component, since the getter runs before any check.
        var list = anyUiRoomCompleteListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiRoomCompleteListener();
        } else {
            ReplaceAnyUiRoomCompleteListener(list);
        }
    }
    /// <summary>
    /// The cast holds because every writer here uses AnyUiRoomCounterHudListenerComponent at the
    /// same index.
    /// </summary>
    public AnyUiRoomCounterHudListenerComponent anyUiRoomCounterHudListener { get { return (AnyUiRoomCounterHudListenerComponent)GetComponent(UiComponentsLookup.AnyUiRoomCounterHudListener); } }
    public bool hasAnyUiRoomCounterHudListener { get { return HasComponent(UiComponentsLookup.AnyUiRoomCounterHudListener); } }

    public void AddAnyUiRoomCounterHudListener(System.Collections.Generic.List<IAnyUiRoomCounterHudListener> newValue) {
        var index = UiComponentsLookup.AnyUiRoomCounterHudListener;
        var component = (AnyUiRoomCounterHudListenerComponent)CreateComponent(index, typeof(AnyUiRoomCounterHudListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiRoomCounterHudListener(System.Collections.Generic.List<IAnyUiRoomCounterHudListener> newValue) {
        var index = UiComponentsLookup.AnyUiRoomCounterHudListener;
        var component = (AnyUiRoomCounterHudListenerComponent)CreateComponent(index, typeof(AnyUiRoomCounterHudListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The component must be present. The removal overload calls this only when its list has just
    /// emptied.
    /// </summary>
    public void RemoveAnyUiRoomCounterHudListener() {
        RemoveComponent(UiComponentsLookup.AnyUiRoomCounterHudListener);
    }

    public void AddAnyUiRoomCounterHudListener(IAnyUiRoomCounterHudListener value) {
        var list = hasAnyUiRoomCounterHudListener ? anyUiRoomCounterHudListener.value : new System.Collections.Generic.List<IAnyUiRoomCounterHudListener>();
        list.Add(value);
        ReplaceAnyUiRoomCounterHudListener(list);
    }

    /// <summary>
    /// With the flag false and the last listener removed, the empty list is re-attached through
    /// Replace. hasAnyUiRoomCounterHudListener then stays true, and the next add reuses that list.
    /// </summary>
    public void RemoveAnyUiRoomCounterHudListener(IAnyUiRoomCounterHudListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiRoomCounterHudListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiRoomCounterHudListener();
        } else {
            ReplaceAnyUiRoomCounterHudListener(list);
        }
    }
    public AnyUiRoomSelectionListenerComponent anyUiRoomSelectionListener { get { return (AnyUiRoomSelectionListenerComponent)GetComponent(UiComponentsLookup.AnyUiRoomSelectionListener); } }
    public bool hasAnyUiRoomSelectionListener { get { return HasComponent(UiComponentsLookup.AnyUiRoomSelectionListener); } }

    /// <summary>
    /// For an entity that does not yet have this component; the passed list is stored directly.
    /// </summary>
    public void AddAnyUiRoomSelectionListener(System.Collections.Generic.List<IAnyUiRoomSelectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiRoomSelectionListener;
        var component = (AnyUiRoomSelectionListenerComponent)CreateComponent(index, typeof(AnyUiRoomSelectionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiRoomSelectionListener(System.Collections.Generic.List<IAnyUiRoomSelectionListener> newValue) {
        var index = UiComponentsLookup.AnyUiRoomSelectionListener;
        var component = (AnyUiRoomSelectionListenerComponent)CreateComponent(index, typeof(AnyUiRoomSelectionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiRoomSelectionListener() {
        RemoveComponent(UiComponentsLookup.AnyUiRoomSelectionListener);
    }

    public void AddAnyUiRoomSelectionListener(IAnyUiRoomSelectionListener value) {
        // Example: with [R] stored, adding S gives [R, S] in the same list object. Replace then
        // notifies observers of the change.
        var list = hasAnyUiRoomSelectionListener ? anyUiRoomSelectionListener.value : new System.Collections.Generic.List<IAnyUiRoomSelectionListener>();
        list.Add(value);
        ReplaceAnyUiRoomSelectionListener(list);
    }

    public void RemoveAnyUiRoomSelectionListener(IAnyUiRoomSelectionListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiRoomSelectionListener.value;
        // List.Remove returns false when the listener is absent. That result is ignored here, and
        // the method goes on to replace or remove as usual.
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiRoomSelectionListener();
        } else {
            ReplaceAnyUiRoomSelectionListener(list);
        }
    }
    public AnyUiSettingsListenerComponent anyUiSettingsListener { get { return (AnyUiSettingsListenerComponent)GetComponent(UiComponentsLookup.AnyUiSettingsListener); } }
    public bool hasAnyUiSettingsListener { get { return HasComponent(UiComponentsLookup.AnyUiSettingsListener); } }

    public void AddAnyUiSettingsListener(System.Collections.Generic.List<IAnyUiSettingsListener> newValue) {
        var index = UiComponentsLookup.AnyUiSettingsListener;
        var component = (AnyUiSettingsListenerComponent)CreateComponent(index, typeof(AnyUiSettingsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Makes a new component instance on each call. In Entitas, the instance it replaces is
    /// returned to the component pool.
    /// </summary>
    public void ReplaceAnyUiSettingsListener(System.Collections.Generic.List<IAnyUiSettingsListener> newValue) {
        var index = UiComponentsLookup.AnyUiSettingsListener;
        var component = (AnyUiSettingsListenerComponent)CreateComponent(index, typeof(AnyUiSettingsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiSettingsListener() {
        RemoveComponent(UiComponentsLookup.AnyUiSettingsListener);
    }

    public void AddAnyUiSettingsListener(IAnyUiSettingsListener value) {
        var list = hasAnyUiSettingsListener ? anyUiSettingsListener.value : new System.Collections.Generic.List<IAnyUiSettingsListener>();
        list.Add(value);
        ReplaceAnyUiSettingsListener(list);
    }

    /// <summary>
    /// Example: removing T from [T] with the default flag gives Count 0, so the component is
    /// detached. anyUiSettingsListener then throws until a new Add.
    /// </summary>
    public void RemoveAnyUiSettingsListener(IAnyUiSettingsListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiSettingsListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiSettingsListener();
        } else {
            ReplaceAnyUiSettingsListener(list);
        }
    }
    /// <summary>
    /// Returns the component holding the live list of sponsors-management listeners. Check
    /// hasAnyUiSponsorsManagementListener first when the component may be absent.
    /// </summary>
    public AnyUiSponsorsManagementListenerComponent anyUiSponsorsManagementListener { get { return (AnyUiSponsorsManagementListenerComponent)GetComponent(UiComponentsLookup.AnyUiSponsorsManagementListener); } }
    public bool hasAnyUiSponsorsManagementListener { get { return HasComponent(UiComponentsLookup.AnyUiSponsorsManagementListener); } }

    public void AddAnyUiSponsorsManagementListener(System.Collections.Generic.List<IAnyUiSponsorsManagementListener> newValue) {
        var index = UiComponentsLookup.AnyUiSponsorsManagementListener;
        var component = (AnyUiSponsorsManagementListenerComponent)CreateComponent(index, typeof(AnyUiSponsorsManagementListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiSponsorsManagementListener(System.Collections.Generic.List<IAnyUiSponsorsManagementListener> newValue) {
        var index = UiComponentsLookup.AnyUiSponsorsManagementListener;
        var component = (AnyUiSponsorsManagementListenerComponent)CreateComponent(index, typeof(AnyUiSponsorsManagementListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiSponsorsManagementListener() {
        RemoveComponent(UiComponentsLookup.AnyUiSponsorsManagementListener);
    }

    public void AddAnyUiSponsorsManagementListener(IAnyUiSponsorsManagementListener value) {
        // Duplicates are kept. The has-check chooses between reusing the stored list and creating
        // one.
        var list = hasAnyUiSponsorsManagementListener ? anyUiSponsorsManagementListener.value : new System.Collections.Generic.List<IAnyUiSponsorsManagementListener>();
        list.Add(value);
        ReplaceAnyUiSponsorsManagementListener(list);
    }

    public void RemoveAnyUiSponsorsManagementListener(IAnyUiSponsorsManagementListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiSponsorsManagementListener.value;
        list.Remove(value);
        // Detaches on an empty list only while removeComponentWhenEmpty is true. Otherwise the
        // write-back keeps the component with an empty list.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiSponsorsManagementListener();
        } else {
            ReplaceAnyUiSponsorsManagementListener(list);
        }
    }
    public AnyUiTargetingMarkerListenerComponent anyUiTargetingMarkerListener { get { return (AnyUiTargetingMarkerListenerComponent)GetComponent(UiComponentsLookup.AnyUiTargetingMarkerListener); } }
    public bool hasAnyUiTargetingMarkerListener { get { return HasComponent(UiComponentsLookup.AnyUiTargetingMarkerListener); } }

    /// <summary>
    /// Attaches the component with the given list; this fails in Entitas if one is already
    /// attached.
    /// </summary>
    public void AddAnyUiTargetingMarkerListener(System.Collections.Generic.List<IAnyUiTargetingMarkerListener> newValue) {
        var index = UiComponentsLookup.AnyUiTargetingMarkerListener;
        var component = (AnyUiTargetingMarkerListenerComponent)CreateComponent(index, typeof(AnyUiTargetingMarkerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUiTargetingMarkerListener(System.Collections.Generic.List<IAnyUiTargetingMarkerListener> newValue) {
        var index = UiComponentsLookup.AnyUiTargetingMarkerListener;
        var component = (AnyUiTargetingMarkerListenerComponent)CreateComponent(index, typeof(AnyUiTargetingMarkerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiTargetingMarkerListener() {
        RemoveComponent(UiComponentsLookup.AnyUiTargetingMarkerListener);
    }

    public void AddAnyUiTargetingMarkerListener(IAnyUiTargetingMarkerListener value) {
        // Example: a first call with U on a bare entity creates [U]. A second call with V appends
        // to that list, giving [U, V].
        var list = hasAnyUiTargetingMarkerListener ? anyUiTargetingMarkerListener.value : new System.Collections.Generic.List<IAnyUiTargetingMarkerListener>();
        list.Add(value);
        ReplaceAnyUiTargetingMarkerListener(list);
    }

    /// <summary>
    /// The component must be present. Removing U from [U, V] leaves Count 1 and replaces; removing
    /// a listener that was never added still replaces with the unchanged list.
    /// </summary>
    public void RemoveAnyUiTargetingMarkerListener(IAnyUiTargetingMarkerListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiTargetingMarkerListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiTargetingMarkerListener();
        } else {
            ReplaceAnyUiTargetingMarkerListener(list);
        }
    }
    public AnyUiTrophiesListenerComponent anyUiTrophiesListener { get { return (AnyUiTrophiesListenerComponent)GetComponent(UiComponentsLookup.AnyUiTrophiesListener); } }
    /// <summary>
    /// Tests for the component without the exception the getter would throw.
    /// </summary>
    public bool hasAnyUiTrophiesListener { get { return HasComponent(UiComponentsLookup.AnyUiTrophiesListener); } }

    public void AddAnyUiTrophiesListener(System.Collections.Generic.List<IAnyUiTrophiesListener> newValue) {
        var index = UiComponentsLookup.AnyUiTrophiesListener;
        var component = (AnyUiTrophiesListenerComponent)CreateComponent(index, typeof(AnyUiTrophiesListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or adds as needed. Both single-listener overloads end here when they keep the
    /// component.
    /// </summary>
    public void ReplaceAnyUiTrophiesListener(System.Collections.Generic.List<IAnyUiTrophiesListener> newValue) {
        var index = UiComponentsLookup.AnyUiTrophiesListener;
        var component = (AnyUiTrophiesListenerComponent)CreateComponent(index, typeof(AnyUiTrophiesListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUiTrophiesListener() {
        RemoveComponent(UiComponentsLookup.AnyUiTrophiesListener);
    }

    public void AddAnyUiTrophiesListener(IAnyUiTrophiesListener value) {
        var list = hasAnyUiTrophiesListener ? anyUiTrophiesListener.value : new System.Collections.Generic.List<IAnyUiTrophiesListener>();
        list.Add(value);
        ReplaceAnyUiTrophiesListener(list);
    }

    /// <summary>
    /// Example: with [W] stored, removing W with removeComponentWhenEmpty false leaves an empty
    /// list attached via Replace. Calling again with the default flag then finds Count 0 and
    /// removes the component.
    /// </summary>
    public void RemoveAnyUiTrophiesListener(IAnyUiTrophiesListener value, bool removeComponentWhenEmpty = true) {
        var list = anyUiTrophiesListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyUiTrophiesListener();
        } else {
            ReplaceAnyUiTrophiesListener(list);
        }
    }
}
