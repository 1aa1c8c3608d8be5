public sealed partial class GameEntity
{
    /// <summary>
    /// Creates the component for slot 261 through CreateComponent, writes Value, and only then
    /// passes it to AddComponent, so the component already holds the new number when it is
    /// attached.
    /// </summary>
    public void AddIncreasingDamageStartingDamage(int newValue) {
        var index = 261;
        var component = (Velravex.IncreasingDamageStartingDamageComponent)CreateComponent(index, typeof(Velravex.IncreasingDamageStartingDamageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds the component exactly as AddIncreasingDamageStartingDamage does; the only difference
    /// is that it ends in ReplaceComponent rather than AddComponent. Both methods must keep the
    /// same index 261 and component type, or the getters and removers for this slot would read a
    /// different type.
    /// </summary>
    public void ReplaceIncreasingDamageStartingDamage(int newValue) {
        var index = 261;
        var component = (Velravex.IncreasingDamageStartingDamageComponent)CreateComponent(index, typeof(Velravex.IncreasingDamageStartingDamageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIncreasingDamageStartingDamage() {
        // Removal goes by index alone, so this literal has to stay equal to the 261 used by the
        // add and replace methods above.
        RemoveComponent(261);
    }

    /// <summary>
    /// GetComponent result for index 262 is cast straight to IndicatorComponent, and this getter
    /// does no presence test; check hasIndicator first when the component may be absent. The cast
    /// holds because every shown writer for 262 creates an IndicatorComponent.
    /// </summary>
    public Velravex.IndicatorComponent indicator { get { return (Velravex.IndicatorComponent)GetComponent(262); } }
    public bool hasIndicator { get { return HasComponent(262); } }

    /// <summary>
    /// Both fields are written before AddComponent, so the attached component is complete. For
    /// example, AddIndicator(7, someType) leaves slot 262 holding TargetActorId 7 together with
    /// that Type.
    /// </summary>
    public void AddIndicator(int newTargetActorId, Velravex.IndicatorType newType) {
        var index = 262;
        var component = (Velravex.IndicatorComponent)CreateComponent(index, typeof(Velravex.IndicatorComponent));
        component.TargetActorId = newTargetActorId;
        component.Type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call writes both TargetActorId and Type, so changing only the type still requires
    /// passing the current target id again.
    /// </summary>
    public void ReplaceIndicator(int newTargetActorId, Velravex.IndicatorType newType) {
        var index = 262;
        var component = (Velravex.IndicatorComponent)CreateComponent(index, typeof(Velravex.IndicatorComponent));
        component.TargetActorId = newTargetActorId;
        component.Type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveIndicator() {
        RemoveComponent(262);
    }

    /// <summary>
    /// Reads slot 263 with an unchecked cast; hasInputControllerId is the matching presence test on
    /// the same index.
    /// </summary>
    public Velravex.InputControllerIdComponent inputControllerId { get { return (Velravex.InputControllerIdComponent)GetComponent(263); } }
    public bool hasInputControllerId { get { return HasComponent(263); } }

    /// <summary>
    /// The int is stored as given with no range check, so any value, negative ones included, lands
    /// in InputControllerIdComponent.Value.
    /// </summary>
    public void AddInputControllerId(int newValue) {
        var index = 263;
        var component = (Velravex.InputControllerIdComponent)CreateComponent(index, typeof(Velravex.InputControllerIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same construction as AddInputControllerId but handed to ReplaceComponent; the two must keep
    /// index 263 in step.
    /// </summary>
    public void ReplaceInputControllerId(int newValue) {
        var index = 263;
        var component = (Velravex.InputControllerIdComponent)CreateComponent(index, typeof(Velravex.InputControllerIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInputControllerId() {
        RemoveComponent(263);
    }

    /// <summary>
    /// Marker property: presence or absence of component 264 is the whole state, and no field of
    /// the component is read or written here. The getter is just HasComponent(264).
    /// </summary>
    public bool isInteractableAutoInteract {
        get => HasComponent(264);
        set {
            // Comparing against the current state turns a redundant set into a no-op. Setting true
            // on an entity that already has 264 skips AddComponent, and setting false on one
            // without it skips RemoveComponent.
            if (value != isInteractableAutoInteract)
            {
                var index = 264;
                if (value)
                {
                    // The pool for index 264 is fetched so an existing instance can be reused
                    // instead of falling back to the member.
                    var componentPool = GetComponentPool(index);
                    // Pop is only reached when Count is above zero, so an empty pool is never
                    // popped. With a pool count of 2 one instance is taken and 1 remains; with a
                    // count of 0 the interactableAutoInteractComponent member is attached instead.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : interactableAutoInteractComponent;

                    AddComponent(index, component);
                }
                else
                {
                    // Reached only when the value is false and the component is present, because
                    // of the guard above.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for index 265 that follows the same add-or-remove pattern as
    /// isInteractableAutoInteract; only the index and the fallback member differ.
    /// </summary>
    public bool isInteractable {
        get => HasComponent(265);
        set {
            // Assigning the same value twice does nothing the second time. For example,
            // isInteractable = true run twice calls AddComponent once.
            if (value != isInteractable)
            {
                var index = 265;
                if (value)
                {
                    // Reuses a pooled instance for 265 when one is available, so repeated on-off
                    // toggling can avoid touching the fallback member.
                    var componentPool = GetComponentPool(index);
                    // The interactableComponent member is used only when the pool for 265 is
                    // empty.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : interactableComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.InteractableFilter interactableFilter { get { return (Velravex.InteractableFilter)GetComponent(266); } }
    public bool hasInteractableFilter { get { return HasComponent(266); } }

    /// <summary>
    /// The delegate is stored as given, not invoked. Whatever decides interaction later must read
    /// interactableFilter.ShouldInteractWith and call it with a GameEntity.
    /// </summary>
    public void AddInteractableFilter(System.Func<GameEntity, bool> newShouldInteractWith) {
        var index = 266;
        var component = (Velravex.InteractableFilter)CreateComponent(index, typeof(Velravex.InteractableFilter));
        component.ShouldInteractWith = newShouldInteractWith;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the stored predicate through ReplaceComponent; the old delegate is no longer
    /// referenced by this slot afterwards.
    /// </summary>
    public void ReplaceInteractableFilter(System.Func<GameEntity, bool> newShouldInteractWith) {
        var index = 266;
        var component = (Velravex.InteractableFilter)CreateComponent(index, typeof(Velravex.InteractableFilter));
        component.ShouldInteractWith = newShouldInteractWith;
        ReplaceComponent(index, component);
    }

    public void RemoveInteractableFilter() {
        RemoveComponent(266);
    }

    public Velravex.InteractableHandlerComponent interactableHandler { get { return (Velravex.InteractableHandlerComponent)GetComponent(267); } }
    public bool hasInteractableHandler { get { return HasComponent(267); } }

    /// <summary>
    /// Stores the InteractionHandler value on slot 267 before attaching it; nothing here calls the
    /// handler.
    /// </summary>
    public void AddInteractableHandler(Velravex.InteractionHandler newValue) {
        var index = 267;
        var component = (Velravex.InteractableHandlerComponent)CreateComponent(index, typeof(Velravex.InteractableHandlerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInteractableHandler(Velravex.InteractionHandler newValue) {
        var index = 267;
        var component = (Velravex.InteractableHandlerComponent)CreateComponent(index, typeof(Velravex.InteractableHandlerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInteractableHandler() {
        RemoveComponent(267);
    }

    /// <summary>
    /// Marker on index 268 with the same guard, pool, and fallback logic as the other flag
    /// properties in this class.
    /// </summary>
    public bool isInteractableSomeoneInRange {
        get => HasComponent(268);
        set {
            if (value != isInteractableSomeoneInRange)
            {
                var index = 268;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    // An empty pool falls back to interactableSomeoneInRangeComponent; otherwise
                    // the popped instance is attached.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : interactableSomeoneInRangeComponent;

                    AddComponent(index, component);
                }
                else
                {
                    // Only runs when the flag was true and is being cleared.
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.InteractableViewComponent interactableView { get { return (Velravex.InteractableViewComponent)GetComponent(269); } }
    public bool hasInteractableView { get { return HasComponent(269); } }

    /// <summary>
    /// Takes the view through the IInteractableView interface, so any implementation can be
    /// attached to slot 269.
    /// </summary>
    public void AddInteractableView(Velravex.IInteractableView newValue) {
        var index = 269;
        var component = (Velravex.InteractableViewComponent)CreateComponent(index, typeof(Velravex.InteractableViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInteractableView(Velravex.IInteractableView newValue) {
        var index = 269;
        var component = (Velravex.InteractableViewComponent)CreateComponent(index, typeof(Velravex.InteractableViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInteractableView() {
        RemoveComponent(269);
    }

    public Velravex.InteractionTargetComponent interactionTarget { get { return (Velravex.InteractionTargetComponent)GetComponent(270); } }
    public bool hasInteractionTarget { get { return HasComponent(270); } }

    /// <summary>
    /// Writes both InteractableEntityId and InProgress, then attaches the component at 270. The id
    /// is a plain int, not a GameEntity reference, so resolving it to an entity is left to the
    /// reader.
    /// </summary>
    public void AddInteractionTarget(int newInteractableEntityId, bool newInProgress) {
        var index = 270;
        var component = (Velravex.InteractionTargetComponent)CreateComponent(index, typeof(Velravex.InteractionTargetComponent));
        component.InteractableEntityId = newInteractableEntityId;
        component.InProgress = newInProgress;
        AddComponent(index, component);
    }

    /// <summary>
    /// Because both fields are always overwritten, marking an interaction as in progress means
    /// calling ReplaceInteractionTarget(sameId, true). Passing 0 for the id in that call would
    /// replace the target as well.
    /// </summary>
    public void ReplaceInteractionTarget(int newInteractableEntityId, bool newInProgress) {
        var index = 270;
        var component = (Velravex.InteractionTargetComponent)CreateComponent(index, typeof(Velravex.InteractionTargetComponent));
        component.InteractableEntityId = newInteractableEntityId;
        component.InProgress = newInProgress;
        ReplaceComponent(index, component);
    }

    public void RemoveInteractionTarget() {
        RemoveComponent(270);
    }

    public Velravex.InventoryCreatedItemComponent inventoryCreatedItem { get { return (Velravex.InventoryCreatedItemComponent)GetComponent(271); } }
    public bool hasInventoryCreatedItem { get { return HasComponent(271); } }

    /// <summary>
    /// Records the created item by int id under index 271 rather than holding the entity itself.
    /// </summary>
    public void AddInventoryCreatedItem(int newEntityId) {
        var index = 271;
        var component = (Velravex.InventoryCreatedItemComponent)CreateComponent(index, typeof(Velravex.InventoryCreatedItemComponent));
        component.EntityId = newEntityId;
        AddComponent(index, component);
    }

    public void ReplaceInventoryCreatedItem(int newEntityId) {
        var index = 271;
        var component = (Velravex.InventoryCreatedItemComponent)CreateComponent(index, typeof(Velravex.InventoryCreatedItemComponent));
        component.EntityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveInventoryCreatedItem() {
        RemoveComponent(271);
    }

    public Velravex.InventoryCurrentComponent inventoryCurrent { get { return (Velravex.InventoryCurrentComponent)GetComponent(272); } }
    public bool hasInventoryCurrent { get { return HasComponent(272); } }

    /// <summary>
    /// Stores the GameEntity reference itself. Later changes to that entity are seen through
    /// inventoryCurrent.Value without any further call here.
    /// </summary>
    public void AddInventoryCurrent(GameEntity newValue) {
        var index = 272;
        var component = (Velravex.InventoryCurrentComponent)CreateComponent(index, typeof(Velravex.InventoryCurrentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the referenced current entity via ReplaceComponent; inventoryPrevious at 279 is a
    /// separate slot and is not touched here.
    /// </summary>
    public void ReplaceInventoryCurrent(GameEntity newValue) {
        var index = 272;
        var component = (Velravex.InventoryCurrentComponent)CreateComponent(index, typeof(Velravex.InventoryCurrentComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInventoryCurrent() {
        RemoveComponent(272);
    }

    public Velravex.InventoryDropAtIndexComponent inventoryDropAtIndex { get { return (Velravex.InventoryDropAtIndexComponent)GetComponent(273); } }
    public bool hasInventoryDropAtIndex { get { return HasComponent(273); } }

    /// <summary>
    /// Any int is accepted unchecked, so a value such as -1 or one past the end of
    /// inventoryElements is stored as is.
    /// </summary>
    public void AddInventoryDropAtIndex(int newValue) {
        var index = 273;
        var component = (Velravex.InventoryDropAtIndexComponent)CreateComponent(index, typeof(Velravex.InventoryDropAtIndexComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInventoryDropAtIndex(int newValue) {
        var index = 273;
        var component = (Velravex.InventoryDropAtIndexComponent)CreateComponent(index, typeof(Velravex.InventoryDropAtIndexComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInventoryDropAtIndex() {
        RemoveComponent(273);
    }

    /// <summary>
    /// Request-style marker on index 274; like the other flags it carries no data, and the setter
    /// only adds or removes the component.
    /// </summary>
    public bool isInventoryDropCurrent {
        get => HasComponent(274);
        set {
            if (value != isInventoryDropCurrent)
            {
                var index = 274;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    // With a non-empty pool the popped instance is attached; otherwise the
                    // inventoryDropCurrentComponent member is used.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : inventoryDropCurrentComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.InventoryElementsComponent inventoryElements { get { return (Velravex.InventoryElementsComponent)GetComponent(275); } }
    public bool hasInventoryElements { get { return HasComponent(275); } }

    /// <summary>
    /// The list reference is assigned, not copied. Items the caller adds to or removes from the
    /// same List afterwards show up in inventoryElements.Value.
    /// </summary>
    public void AddInventoryElements(System.Collections.Generic.List<GameEntity> newValue) {
        var index = 275;
        var component = (Velravex.InventoryElementsComponent)CreateComponent(index, typeof(Velravex.InventoryElementsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces which List instance the slot points to; the previous list object is left as it was,
    /// just no longer referenced here.
    /// </summary>
    public void ReplaceInventoryElements(System.Collections.Generic.List<GameEntity> newValue) {
        var index = 275;
        var component = (Velravex.InventoryElementsComponent)CreateComponent(index, typeof(Velravex.InventoryElementsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInventoryElements() {
        RemoveComponent(275);
    }

    /// <summary>
    /// Flag on index 276 following the same guarded add or remove.
    /// </summary>
    public bool isInventoryEquipNext {
        get => HasComponent(276);
        set {
            if (value != isInventoryEquipNext)
            {
                var index = 276;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    // The fallback is the inventoryEquipNextComponent member whenever the pool for
                    // 276 holds nothing.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : inventoryEquipNextComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.InventoryHandlerComponent inventoryHandler { get { return (Velravex.InventoryHandlerComponent)GetComponent(277); } }
    public bool hasInventoryHandler { get { return HasComponent(277); } }

    /// <summary>
    /// Accepts any IInventoryHandler implementation and stores it on slot 277 without calling it.
    /// </summary>
    public void AddInventoryHandler(Velravex.IInventoryHandler newValue) {
        var index = 277;
        var component = (Velravex.InventoryHandlerComponent)CreateComponent(index, typeof(Velravex.InventoryHandlerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInventoryHandler(Velravex.IInventoryHandler newValue) {
        var index = 277;
        var component = (Velravex.InventoryHandlerComponent)CreateComponent(index, typeof(Velravex.InventoryHandlerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInventoryHandler() {
        RemoveComponent(277);
    }

    public Velravex.InventoryMaxElementsCountComponent inventoryMaxElementsCount { get { return (Velravex.InventoryMaxElementsCountComponent)GetComponent(278); } }
    public bool hasInventoryMaxElementsCount { get { return HasComponent(278); } }

    /// <summary>
    /// The count is stored without being checked against inventoryElements.
    /// AddInventoryMaxElementsCount(0) stores 0 just as readily as a positive number.
    /// </summary>
    public void AddInventoryMaxElementsCount(int newValue) {
        var index = 278;
        var component = (Velravex.InventoryMaxElementsCountComponent)CreateComponent(index, typeof(Velravex.InventoryMaxElementsCountComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInventoryMaxElementsCount(int newValue) {
        var index = 278;
        var component = (Velravex.InventoryMaxElementsCountComponent)CreateComponent(index, typeof(Velravex.InventoryMaxElementsCountComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInventoryMaxElementsCount() {
        RemoveComponent(278);
    }

    public Velravex.InventoryPreviousComponent inventoryPrevious { get { return (Velravex.InventoryPreviousComponent)GetComponent(279); } }
    public bool hasInventoryPrevious { get { return HasComponent(279); } }

    /// <summary>
    /// Holds a second GameEntity reference under 279, separate from inventoryCurrent at 272;
    /// nothing here keeps the two in sync.
    /// </summary>
    public void AddInventoryPrevious(GameEntity newValue) {
        var index = 279;
        var component = (Velravex.InventoryPreviousComponent)CreateComponent(index, typeof(Velravex.InventoryPreviousComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updating inventoryCurrent does not call this, so both replace methods are needed to move a
    /// value from current to previous.
    /// </summary>
    public void ReplaceInventoryPrevious(GameEntity newValue) {
        var index = 279;
        var component = (Velravex.InventoryPreviousComponent)CreateComponent(index, typeof(Velravex.InventoryPreviousComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInventoryPrevious() {
        RemoveComponent(279);
    }

    /// <summary>
    /// Marker on index 280 with the same no-op-on-equal guard.
    /// </summary>
    public bool isInventoryUseCurrent {
        get => HasComponent(280);
        set {
            if (value != isInventoryUseCurrent)
            {
                var index = 280;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    // The pool is drained first; inventoryUseCurrentComponent serves only when it
                    // is empty.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : inventoryUseCurrentComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.InvincibilityActiveTimeComponent invincibilityActiveTime { get { return (Velravex.InvincibilityActiveTimeComponent)GetComponent(281); } }
    public bool hasInvincibilityActiveTime { get { return HasComponent(281); } }

    /// <summary>
    /// Float time stored without clamping, so negative or zero values are kept as given.
    /// </summary>
    public void AddInvincibilityActiveTime(float newValue) {
        var index = 281;
        var component = (Velravex.InvincibilityActiveTimeComponent)CreateComponent(index, typeof(Velravex.InvincibilityActiveTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceInvincibilityActiveTime and AddInvincibilityElapsedTime write separate slots, 281 and
    /// 283, so changing one never resets the other.
    /// </summary>
    public void ReplaceInvincibilityActiveTime(float newValue) {
        var index = 281;
        var component = (Velravex.InvincibilityActiveTimeComponent)CreateComponent(index, typeof(Velravex.InvincibilityActiveTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInvincibilityActiveTime() {
        RemoveComponent(281);
    }

    /// <summary>
    /// Marker on index 282; as with every flag here, presence is the only state.
    /// </summary>
    public bool isInvincibilityCustomEffect {
        get => HasComponent(282);
        set {
            if (value != isInvincibilityCustomEffect)
            {
                var index = 282;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    // Fallback to the invincibilityCustomEffectComponent member only when the pool
                    // for 282 is empty.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : invincibilityCustomEffectComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.InvincibilityElapsedTimeComponent invincibilityElapsedTime { get { return (Velravex.InvincibilityElapsedTimeComponent)GetComponent(283); } }
    public bool hasInvincibilityElapsedTime { get { return HasComponent(283); } }

    /// <summary>
    /// Elapsed time sits on 283, away from the active time on 281. A float such as 0.5f is stored
    /// exactly as passed, with no comparison to the active time.
    /// </summary>
    public void AddInvincibilityElapsedTime(float newValue) {
        var index = 283;
        var component = (Velravex.InvincibilityElapsedTimeComponent)CreateComponent(index, typeof(Velravex.InvincibilityElapsedTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInvincibilityElapsedTime(float newValue) {
        var index = 283;
        var component = (Velravex.InvincibilityElapsedTimeComponent)CreateComponent(index, typeof(Velravex.InvincibilityElapsedTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInvincibilityElapsedTime() {
        RemoveComponent(283);
    }

    public Velravex.InvincibilitySettingsComponent invincibilitySettings { get { return (Velravex.InvincibilitySettingsComponent)GetComponent(284); } }
    public bool hasInvincibilitySettings { get { return HasComponent(284); } }

    /// <summary>
    /// Stores the InvincibilitySettings value on 284. If that type is a struct, the component keeps
    /// its own copy; if it is a class, it shares the caller's instance.
    /// </summary>
    public void AddInvincibilitySettings(Velravex.InvincibilitySettings newValue) {
        var index = 284;
        var component = (Velravex.InvincibilitySettingsComponent)CreateComponent(index, typeof(Velravex.InvincibilitySettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInvincibilitySettings(Velravex.InvincibilitySettings newValue) {
        var index = 284;
        var component = (Velravex.InvincibilitySettingsComponent)CreateComponent(index, typeof(Velravex.InvincibilitySettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInvincibilitySettings() {
        RemoveComponent(284);
    }

    public Velravex.ItemCollectionStandViewComponent itemCollectionStandView { get { return (Velravex.ItemCollectionStandViewComponent)GetComponent(285); } }
    public bool hasItemCollectionStandView { get { return HasComponent(285); } }

    /// <summary>
    /// Attaches the concrete ItemCollectionStandView type, not an interface, on slot 285.
    /// </summary>
    public void AddItemCollectionStandView(Velravex.ItemCollectionStandView newValue) {
        var index = 285;
        var component = (Velravex.ItemCollectionStandViewComponent)CreateComponent(index, typeof(Velravex.ItemCollectionStandViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceItemCollectionStandView(Velravex.ItemCollectionStandView newValue) {
        var index = 285;
        var component = (Velravex.ItemCollectionStandViewComponent)CreateComponent(index, typeof(Velravex.ItemCollectionStandViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveItemCollectionStandView() {
        RemoveComponent(285);
    }

    public Velravex.JumpingViewComponent jumpingView { get { return (Velravex.JumpingViewComponent)GetComponent(286); } }
    public bool hasJumpingView { get { return HasComponent(286); } }

    /// <summary>
    /// Accepts the IJumpingView interface, so any implementing view fits slot 286.
    /// </summary>
    public void AddJumpingView(Velravex.IJumpingView newValue) {
        var index = 286;
        var component = (Velravex.JumpingViewComponent)CreateComponent(index, typeof(Velravex.JumpingViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceJumpingView(Velravex.IJumpingView newValue) {
        var index = 286;
        var component = (Velravex.JumpingViewComponent)CreateComponent(index, typeof(Velravex.JumpingViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveJumpingView() {
        RemoveComponent(286);
    }

    public Velravex.LastOwnerComponent lastOwner { get { return (Velravex.LastOwnerComponent)GetComponent(287); } }
    public bool hasLastOwner { get { return HasComponent(287); } }

    /// <summary>
    /// Keeps the owner as an int id in OwnerId, not as an entity reference.
    /// </summary>
    public void AddLastOwner(int newOwnerId) {
        var index = 287;
        var component = (Velravex.LastOwnerComponent)CreateComponent(index, typeof(Velravex.LastOwnerComponent));
        component.OwnerId = newOwnerId;
        AddComponent(index, component);
    }

    public void ReplaceLastOwner(int newOwnerId) {
        var index = 287;
        var component = (Velravex.LastOwnerComponent)CreateComponent(index, typeof(Velravex.LastOwnerComponent));
        component.OwnerId = newOwnerId;
        ReplaceComponent(index, component);
    }

    public void RemoveLastOwner() {
        RemoveComponent(287);
    }

    public Velravex.LikeCollectViewComponent likeCollectView { get { return (Velravex.LikeCollectViewComponent)GetComponent(288); } }
    public bool hasLikeCollectView { get { return HasComponent(288); } }

    /// <summary>
    /// The stored value's type is LikeChangedAmountView, while the component is
    /// LikeCollectViewComponent; callers pass the former.
    /// </summary>
    public void AddLikeCollectView(Velravex.LikeChangedAmountView newValue) {
        var index = 288;
        var component = (Velravex.LikeCollectViewComponent)CreateComponent(index, typeof(Velravex.LikeCollectViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLikeCollectView(Velravex.LikeChangedAmountView newValue) {
        var index = 288;
        var component = (Velravex.LikeCollectViewComponent)CreateComponent(index, typeof(Velravex.LikeCollectViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLikeCollectView() {
        RemoveComponent(288);
    }

    /// <summary>
    /// This slot is keyed by index 398, outside the run of indices around it, and its component
    /// type comes from the ShopComponents namespace. The getter, has-check, add, replace, and
    /// remove must all keep 398.
    /// </summary>
    public Velravex.ShopComponents.LikeCostComponent likeCost { get { return (Velravex.ShopComponents.LikeCostComponent)GetComponent(398); } }
    public bool hasLikeCost { get { return HasComponent(398); } }

    /// <summary>
    /// Any int cost is accepted as given, including 0 and negative values.
    /// </summary>
    public void AddLikeCost(int newValue) {
        var index = 398;
        var component = (Velravex.ShopComponents.LikeCostComponent)CreateComponent(index, typeof(Velravex.ShopComponents.LikeCostComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLikeCost(int newValue) {
        var index = 398;
        var component = (Velravex.ShopComponents.LikeCostComponent)CreateComponent(index, typeof(Velravex.ShopComponents.LikeCostComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLikeCost() {
        RemoveComponent(398);
    }

    public Velravex.LikesFameGainComponent likesFameGain { get { return (Velravex.LikesFameGainComponent)GetComponent(289); } }
    public bool hasLikesFameGain { get { return HasComponent(289); } }

    /// <summary>
    /// Stores the fame gain int on 289 with no bounds applied.
    /// </summary>
    public void AddLikesFameGain(int newValue) {
        var index = 289;
        var component = (Velravex.LikesFameGainComponent)CreateComponent(index, typeof(Velravex.LikesFameGainComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLikesFameGain(int newValue) {
        var index = 289;
        var component = (Velravex.LikesFameGainComponent)CreateComponent(index, typeof(Velravex.LikesFameGainComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLikesFameGain() {
        RemoveComponent(289);
    }

    public Velravex.LimitedLifetimeActionDoneComponent limitedLifetimeActionDone { get { return (Velravex.LimitedLifetimeActionDoneComponent)GetComponent(290); } }
    public bool hasLimitedLifetimeActionDone { get { return HasComponent(290); } }

    /// <summary>
    /// The List of Action delegates is stored by reference and none of them are invoked here.
    /// Callbacks appended to the same list later are still visible through
    /// limitedLifetimeActionDone.Value.
    /// </summary>
    public void AddLimitedLifetimeActionDone(System.Collections.Generic.List<System.Action> newValue) {
        var index = 290;
        var component = (Velravex.LimitedLifetimeActionDoneComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeActionDoneComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points slot 290 at a different list; the previous list and its actions are not cleared or
    /// invoked.
    /// </summary>
    public void ReplaceLimitedLifetimeActionDone(System.Collections.Generic.List<System.Action> newValue) {
        var index = 290;
        var component = (Velravex.LimitedLifetimeActionDoneComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeActionDoneComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLimitedLifetimeActionDone() {
        RemoveComponent(290);
    }

    public Velravex.LimitedLifetimeHitPenaltyComponent limitedLifetimeHitPenalty { get { return (Velravex.LimitedLifetimeHitPenaltyComponent)GetComponent(291); } }
    public bool hasLimitedLifetimeHitPenalty { get { return HasComponent(291); } }

    /// <summary>
    /// The float penalty is written to Value before AddComponent attaches the component at index
    /// 291. No clamping is applied, so 0f or negative values are stored as passed.
    /// </summary>
    public void AddLimitedLifetimeHitPenalty(float newValue) {
        var index = 291;
        var component = (Velravex.LimitedLifetimeHitPenaltyComponent)CreateComponent(index, typeof(Velravex.LimitedLifetimeHitPenaltyComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }
}
