public sealed partial class GameEntity : Entitas.Entity {

    /// <summary>
    /// Entitas's RemoveComponent throws when the entity lacks the component, so callers must make
    /// sure the RoomExitView component is present before calling this; afterwards the instance goes
    /// back to that index's component pool for later reuse.
    /// </summary>
    public void RemoveRoomExitView() {
        RemoveComponent(GameComponentsLookup.RoomExitView);
    }

    /// <summary>
    /// A flag component carries no data, so its presence alone is the state: the getter only asks
    /// HasComponent, and the setter adds or removes the component instead of changing any field.
    /// </summary>
    public bool isRoomFailed {
        get { return HasComponent(GameComponentsLookup.RoomFailed); }
        set {
            // Without this guard, setting true twice would call AddComponent on an entity that
            // already has the component, and setting false on an entity without it would call
            // RemoveComponent; Entitas throws in both cases. For example, isRoomFailed = true when
            // it is already true does nothing and fires no add event.
            if (value != isRoomFailed) {
                var index = GameComponentsLookup.RoomFailed;
                if (value) {
                    // A pooled instance is reused when one is waiting (pool count above 0); only
                    // when the pool is empty does it fall back to the instance held in
                    // roomFailedComponent. A flag has no fields, so which instance is attached
                    // makes no difference to readers.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : roomFailedComponent;

                    AddComponent(index, component);
                } else {
                    // Removing fires the entity's component-removed event, so groups and reactive
                    // systems that match on RoomFailed see the entity leave.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded add/remove pattern as isRoomFailed. Setting true on an entity that already has
    /// RoomLayout, or false on one that lacks it, is a no-op rather than an exception.
    /// </summary>
    public bool isRoomLayout {
        get { return HasComponent(GameComponentsLookup.RoomLayout); }
        set {
            if (value != isRoomLayout) {
                var index = GameComponentsLookup.RoomLayout;
                if (value) {
                    // Reuses a pooled instance when the pool is non-empty, else the
                    // roomLayoutComponent field's instance.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : roomLayoutComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded flag toggle for RoomLeaving. Only a real change from false to true or true to false
    /// reaches AddComponent or RemoveComponent and fires the matching entity event.
    /// </summary>
    public bool isRoomLeaving {
        get { return HasComponent(GameComponentsLookup.RoomLeaving); }
        set {
            if (value != isRoomLeaving) {
                var index = GameComponentsLookup.RoomLeaving;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : roomLeavingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Entitas's GetComponent throws when the component is absent, so check hasRoomReward first;
    /// the cast cannot fail because this index is only ever filled with a RoomRewardComponent by
    /// the methods below.
    /// </summary>
    public Velravex.RoomRewardComponent roomReward { get { return (Velravex.RoomRewardComponent)GetComponent(GameComponentsLookup.RoomReward); } }
    public bool hasRoomReward { get { return HasComponent(GameComponentsLookup.RoomReward); } }

    /// <summary>
    /// AddComponent throws if the entity already has a RoomReward, so use this only for the first
    /// assignment and ReplaceRoomReward afterwards.
    /// </summary>
    public void AddRoomReward(Velravex.RoomRewardType newReward, Velravex.RewardPlacement newPlacement, float newRewardSpawnDelay, Velravex.Rarity newRarity, Velravex.IRoomPrizeHandler newHandler) {
        var index = GameComponentsLookup.RoomReward;
        // CreateComponent may return a recycled instance from the pool that still holds an earlier
        // entity's values, which is why every one of the five fields is assigned before the
        // component is attached.
        var component = (Velravex.RoomRewardComponent)CreateComponent(index, typeof(Velravex.RoomRewardComponent));
        component.Reward = newReward;
        component.Placement = newPlacement;
        component.RewardSpawnDelay = newRewardSpawnDelay;
        component.Rarity = newRarity;
        // Handler is stored as a reference to the caller's IRoomPrizeHandler object, so the
        // component and the caller share that one object.
        component.Handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent attaches the component whether or not one is present, so this works as
    /// add-or-update. It always builds a fresh instance and sets all five fields; there is no way
    /// to change only one field, so pass the current values from roomReward for the fields that
    /// should stay.
    /// </summary>
    public void ReplaceRoomReward(Velravex.RoomRewardType newReward, Velravex.RewardPlacement newPlacement, float newRewardSpawnDelay, Velravex.Rarity newRarity, Velravex.IRoomPrizeHandler newHandler) {
        var index = GameComponentsLookup.RoomReward;
        var component = (Velravex.RoomRewardComponent)CreateComponent(index, typeof(Velravex.RoomRewardComponent));
        component.Reward = newReward;
        component.Placement = newPlacement;
        component.RewardSpawnDelay = newRewardSpawnDelay;
        component.Rarity = newRarity;
        component.Handler = newHandler;
        // A replace fires the replaced event even when every new value equals the old one, so
        // reactive systems watching RoomReward run again.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if RoomReward is absent; check hasRoomReward first when unsure.
    /// </summary>
    public void RemoveRoomReward() {
        RemoveComponent(GameComponentsLookup.RoomReward);
    }

    public Velravex.RoomRewardSpawningPointsComponent roomRewardSpawningPoints { get { return (Velravex.RoomRewardSpawningPointsComponent)GetComponent(GameComponentsLookup.RoomRewardSpawningPoints); } }
    public bool hasRoomRewardSpawningPoints { get { return HasComponent(GameComponentsLookup.RoomRewardSpawningPoints); } }

    /// <summary>
    /// Only the list reference is stored, not a copy. Later changes made through the caller's list
    /// are seen by anyone reading roomRewardSpawningPoints.Value, but they fire no component event.
    /// </summary>
    public void AddRoomRewardSpawningPoints(System.Collections.Generic.List<Velravex.Point> newValue) {
        var index = GameComponentsLookup.RoomRewardSpawningPoints;
        var component = (Velravex.RoomRewardSpawningPointsComponent)CreateComponent(index, typeof(Velravex.RoomRewardSpawningPointsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the same list instance that is already stored still counts as a replace and fires
    /// the replaced event; this is the way to make reactive systems notice in-place edits to the
    /// list.
    /// </summary>
    public void ReplaceRoomRewardSpawningPoints(System.Collections.Generic.List<Velravex.Point> newValue) {
        var index = GameComponentsLookup.RoomRewardSpawningPoints;
        var component = (Velravex.RoomRewardSpawningPointsComponent)CreateComponent(index, typeof(Velravex.RoomRewardSpawningPointsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if RoomRewardSpawningPoints is absent.
    /// </summary>
    public void RemoveRoomRewardSpawningPoints() {
        RemoveComponent(GameComponentsLookup.RoomRewardSpawningPoints);
    }

    /// <summary>
    /// Throws on an entity without RoomShopStands; pair every read with hasRoomShopStands.
    /// </summary>
    public Velravex.RoomShopStandsComponent roomShopStands { get { return (Velravex.RoomShopStandsComponent)GetComponent(GameComponentsLookup.RoomShopStands); } }
    public bool hasRoomShopStands { get { return HasComponent(GameComponentsLookup.RoomShopStands); } }

    /// <summary>
    /// Stores the caller's list by reference, so the stands list and the component share one
    /// backing list. AddComponent throws if the component is already present.
    /// </summary>
    public void AddRoomShopStands(System.Collections.Generic.List<Velravex.ShopStand> newValue) {
        var index = GameComponentsLookup.RoomShopStands;
        var component = (Velravex.RoomShopStandsComponent)CreateComponent(index, typeof(Velravex.RoomShopStandsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update: builds a fresh component around the given list and swaps it in, firing the
    /// replaced event even if the list is unchanged.
    /// </summary>
    public void ReplaceRoomShopStands(System.Collections.Generic.List<Velravex.ShopStand> newValue) {
        var index = GameComponentsLookup.RoomShopStands;
        var component = (Velravex.RoomShopStandsComponent)CreateComponent(index, typeof(Velravex.RoomShopStandsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomShopStands() {
        RemoveComponent(GameComponentsLookup.RoomShopStands);
    }

    /// <summary>
    /// Guarded flag toggle for RoomSpawnCompleted. Repeated sets to the same value are ignored, so
    /// systems reacting to its addition fire once per real false-to-true change.
    /// </summary>
    public bool isRoomSpawnCompleted {
        get { return HasComponent(GameComponentsLookup.RoomSpawnCompleted); }
        set {
            if (value != isRoomSpawnCompleted) {
                var index = GameComponentsLookup.RoomSpawnCompleted;
                if (value) {
                    // Pool first; roomSpawnCompletedComponent only when the pool count is 0.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : roomSpawnCompletedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reading this on an entity without RoomSpawningStrategy throws; check
    /// hasRoomSpawningStrategy.
    /// </summary>
    public Velravex.RoomSpawningStrategyComponent roomSpawningStrategy { get { return (Velravex.RoomSpawningStrategyComponent)GetComponent(GameComponentsLookup.RoomSpawningStrategy); } }
    public bool hasRoomSpawningStrategy { get { return HasComponent(GameComponentsLookup.RoomSpawningStrategy); } }

    /// <summary>
    /// SpawnStrategyType is copied into Value. AddComponent throws if a strategy is already set, so
    /// switching strategies goes through ReplaceRoomSpawningStrategy.
    /// </summary>
    public void AddRoomSpawningStrategy(Velravex.SpawnStrategyType newValue) {
        var index = GameComponentsLookup.RoomSpawningStrategy;
        var component = (Velravex.RoomSpawningStrategyComponent)CreateComponent(index, typeof(Velravex.RoomSpawningStrategyComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a strategy is present; fires added on first use and replaced
    /// afterwards.
    /// </summary>
    public void ReplaceRoomSpawningStrategy(Velravex.SpawnStrategyType newValue) {
        var index = GameComponentsLookup.RoomSpawningStrategy;
        var component = (Velravex.RoomSpawningStrategyComponent)CreateComponent(index, typeof(Velravex.RoomSpawningStrategyComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomSpawningStrategy() {
        RemoveComponent(GameComponentsLookup.RoomSpawningStrategy);
    }

    public Velravex.RushingViewComponent rushingView { get { return (Velravex.RushingViewComponent)GetComponent(GameComponentsLookup.RushingView); } }
    public bool hasRushingView { get { return HasComponent(GameComponentsLookup.RushingView); } }

    /// <summary>
    /// Stores a reference to the IRushingView object; removing the component detaches it from the
    /// entity but does nothing to the view object itself.
    /// </summary>
    public void AddRushingView(Velravex.IRushingView newValue) {
        var index = GameComponentsLookup.RushingView;
        var component = (Velravex.RushingViewComponent)CreateComponent(index, typeof(Velravex.RushingViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new view reference; the previous component instance is released by
    /// ReplaceComponent, while the previous view object stays untouched.
    /// </summary>
    public void ReplaceRushingView(Velravex.IRushingView newValue) {
        var index = GameComponentsLookup.RushingView;
        var component = (Velravex.RushingViewComponent)CreateComponent(index, typeof(Velravex.RushingViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRushingView() {
        RemoveComponent(GameComponentsLookup.RushingView);
    }

    public Velravex.SawViewComponent sawView { get { return (Velravex.SawViewComponent)GetComponent(GameComponentsLookup.SawView); } }
    public bool hasSawView { get { return HasComponent(GameComponentsLookup.SawView); } }

    /// <summary>
    /// Holds a reference to a SawView object. AddComponent throws if one is already attached.
    /// </summary>
    public void AddSawView(Velravex.SawView newValue) {
        var index = GameComponentsLookup.SawView;
        var component = (Velravex.SawViewComponent)CreateComponent(index, typeof(Velravex.SawViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update for the SawView reference; each call fires the replaced event when the
    /// component was already present.
    /// </summary>
    public void ReplaceSawView(Velravex.SawView newValue) {
        var index = GameComponentsLookup.SawView;
        var component = (Velravex.SawViewComponent)CreateComponent(index, typeof(Velravex.SawViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSawView() {
        RemoveComponent(GameComponentsLookup.SawView);
    }

    /// <summary>
    /// Throws when SellWeaponRequest is absent; check hasSellWeaponRequest before reading the
    /// request's fields.
    /// </summary>
    public Velravex.SellWeaponRequestComponent sellWeaponRequest { get { return (Velravex.SellWeaponRequestComponent)GetComponent(GameComponentsLookup.SellWeaponRequest); } }
    public bool hasSellWeaponRequest { get { return HasComponent(GameComponentsLookup.SellWeaponRequest); } }

    /// <summary>
    /// All four fields are set because the instance from CreateComponent may be recycled. newPlayer
    /// is stored as a reference to another GameEntity, and merchantPosition, a Vector3 struct, is
    /// copied by value, so later changes to the caller's vector do not reach the component.
    /// </summary>
    public void AddSellWeaponRequest(Velravex.PlayerWeaponSettings newSettings, Velravex.IShopElement newWeaponShopElement, GameEntity newPlayer, UnityEngine.Vector3 newMerchantPosition) {
        var index = GameComponentsLookup.SellWeaponRequest;
        var component = (Velravex.SellWeaponRequestComponent)CreateComponent(index, typeof(Velravex.SellWeaponRequestComponent));
        component.settings = newSettings;
        component.weaponShopElement = newWeaponShopElement;
        // The component keeps a plain reference to the player entity; it does not track whether
        // that entity is later destroyed.
        component.player = newPlayer;
        component.merchantPosition = newMerchantPosition;
        AddComponent(index, component);
    }

    /// <summary>
    /// Full overwrite of all four fields; pass the current values for any field that should stay
    /// the same.
    /// </summary>
    public void ReplaceSellWeaponRequest(Velravex.PlayerWeaponSettings newSettings, Velravex.IShopElement newWeaponShopElement, GameEntity newPlayer, UnityEngine.Vector3 newMerchantPosition) {
        var index = GameComponentsLookup.SellWeaponRequest;
        var component = (Velravex.SellWeaponRequestComponent)CreateComponent(index, typeof(Velravex.SellWeaponRequestComponent));
        component.settings = newSettings;
        component.weaponShopElement = newWeaponShopElement;
        component.player = newPlayer;
        component.merchantPosition = newMerchantPosition;
        ReplaceComponent(index, component);
    }

    public void RemoveSellWeaponRequest() {
        RemoveComponent(GameComponentsLookup.SellWeaponRequest);
    }

    /// <summary>
    /// Throws when ShapePath is absent.
    /// </summary>
    public Velravex.ShapePathComponent shapePath { get { return (Velravex.ShapePathComponent)GetComponent(GameComponentsLookup.ShapePath); } }
    public bool hasShapePath { get { return HasComponent(GameComponentsLookup.ShapePath); } }

    /// <summary>
    /// Stores a reference to the ShapePathController; the controller object is shared with the
    /// caller, not copied.
    /// </summary>
    public void AddShapePath(Velravex.ShapePathController newValue) {
        var index = GameComponentsLookup.ShapePath;
        var component = (Velravex.ShapePathComponent)CreateComponent(index, typeof(Velravex.ShapePathComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update for the controller reference, firing added or replaced as appropriate.
    /// </summary>
    public void ReplaceShapePath(Velravex.ShapePathController newValue) {
        var index = GameComponentsLookup.ShapePath;
        var component = (Velravex.ShapePathComponent)CreateComponent(index, typeof(Velravex.ShapePathComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShapePath() {
        RemoveComponent(GameComponentsLookup.ShapePath);
    }

    public Velravex.ShapePathMovingObjectComponent shapePathMovingObject { get { return (Velravex.ShapePathMovingObjectComponent)GetComponent(GameComponentsLookup.ShapePathMovingObject); } }
    public bool hasShapePathMovingObject { get { return HasComponent(GameComponentsLookup.ShapePathMovingObject); } }

    /// <summary>
    /// Keeps a reference to a Unity Transform; reading shapePathMovingObject.Value gives the live
    /// Transform, so its position reflects the scene at read time.
    /// </summary>
    public void AddShapePathMovingObject(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.ShapePathMovingObject;
        var component = (Velravex.ShapePathMovingObjectComponent)CreateComponent(index, typeof(Velravex.ShapePathMovingObjectComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored Transform reference; the old Transform is not affected.
    /// </summary>
    public void ReplaceShapePathMovingObject(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.ShapePathMovingObject;
        var component = (Velravex.ShapePathMovingObjectComponent)CreateComponent(index, typeof(Velravex.ShapePathMovingObjectComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShapePathMovingObject() {
        RemoveComponent(GameComponentsLookup.ShapePathMovingObject);
    }

    /// <summary>
    /// Throws when ShapePathSettings is absent; check hasShapePathSettings before reading Points or
    /// NormalizedCurrentPos.
    /// </summary>
    public Velravex.ShapePathSettingsComponent shapePathSettings { get { return (Velravex.ShapePathSettingsComponent)GetComponent(GameComponentsLookup.ShapePathSettings); } }
    public bool hasShapePathSettings { get { return HasComponent(GameComponentsLookup.ShapePathSettings); } }

    /// <summary>
    /// All six fields are assigned because a pooled instance may carry stale values. Points is
    /// stored by reference, while the enum, floats and bool are copied into the component.
    /// </summary>
    public void AddShapePathSettings(Velravex.TranslationDirection newCurrentDirection, System.Collections.Generic.List<UnityEngine.Vector2> newPoints, float newTrackLength, float newNormalizedCurrentPos, float newMoveSpeed, bool newIsOpenEnded) {
        var index = GameComponentsLookup.ShapePathSettings;
        var component = (Velravex.ShapePathSettingsComponent)CreateComponent(index, typeof(Velravex.ShapePathSettingsComponent));
        component.CurrentDirection = newCurrentDirection;
        component.Points = newPoints;
        component.TrackLength = newTrackLength;
        component.NormalizedCurrentPos = newNormalizedCurrentPos;
        component.MoveSpeed = newMoveSpeed;
        component.IsOpenEnded = newIsOpenEnded;
        AddComponent(index, component);
    }

    /// <summary>
    /// No partial update exists: to change only MoveSpeed from 2 to 3, read CurrentDirection,
    /// Points, TrackLength, NormalizedCurrentPos and IsOpenEnded from shapePathSettings and pass
    /// them back together with the new 3.
    /// </summary>
    public void ReplaceShapePathSettings(Velravex.TranslationDirection newCurrentDirection, System.Collections.Generic.List<UnityEngine.Vector2> newPoints, float newTrackLength, float newNormalizedCurrentPos, float newMoveSpeed, bool newIsOpenEnded) {
        var index = GameComponentsLookup.ShapePathSettings;
        var component = (Velravex.ShapePathSettingsComponent)CreateComponent(index, typeof(Velravex.ShapePathSettingsComponent));
        component.CurrentDirection = newCurrentDirection;
        component.Points = newPoints;
        component.TrackLength = newTrackLength;
        component.NormalizedCurrentPos = newNormalizedCurrentPos;
        component.MoveSpeed = newMoveSpeed;
        component.IsOpenEnded = newIsOpenEnded;
        // ReplaceComponent fires the replaced event on every call, so code that updates the
        // position this way each frame triggers reactive systems watching ShapePathSettings each
        // frame.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if ShapePathSettings is absent.
    /// </summary>
    public void RemoveShapePathSettings() {
        RemoveComponent(GameComponentsLookup.ShapePathSettings);
    }

    /// <summary>
    /// The component type stored at this index is ShieldsForHealingMachine itself; the getter
    /// throws when it is absent.
    /// </summary>
    public Velravex.ShieldsForHealingMachine shieldsForHealingMachine { get { return (Velravex.ShieldsForHealingMachine)GetComponent(GameComponentsLookup.ShieldsForHealingMachine); } }
    public bool hasShieldsForHealingMachine { get { return HasComponent(GameComponentsLookup.ShieldsForHealingMachine); } }

    /// <summary>
    /// The int is copied into Value. AddComponent throws if the entity already has this component,
    /// so later changes go through the replace method.
    /// </summary>
    public void AddShieldsForHealingMachine(int newValue) {
        var index = GameComponentsLookup.ShieldsForHealingMachine;
        var component = (Velravex.ShieldsForHealingMachine)CreateComponent(index, typeof(Velravex.ShieldsForHealingMachine));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// To change the count, for example from 3 to 2, read shieldsForHealingMachine.Value, compute
    /// the new number and pass it here; the component is rebuilt, not edited in place.
    /// </summary>
    public void ReplaceShieldsForHealingMachine(int newValue) {
        var index = GameComponentsLookup.ShieldsForHealingMachine;
        var component = (Velravex.ShieldsForHealingMachine)CreateComponent(index, typeof(Velravex.ShieldsForHealingMachine));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShieldsForHealingMachine() {
        RemoveComponent(GameComponentsLookup.ShieldsForHealingMachine);
    }

    public Velravex.ShopComponents.ShopStandComponent shopStand { get { return (Velravex.ShopComponents.ShopStandComponent)GetComponent(GameComponentsLookup.ShopStand); } }
    public bool hasShopStand { get { return HasComponent(GameComponentsLookup.ShopStand); } }

    /// <summary>
    /// Stores a ShopStand value in the component; AddComponent throws if a ShopStand is already
    /// present.
    /// </summary>
    public void AddShopStand(Velravex.ShopStand newValue) {
        var index = GameComponentsLookup.ShopStand;
        var component = (Velravex.ShopComponents.ShopStandComponent)CreateComponent(index, typeof(Velravex.ShopComponents.ShopStandComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update for the stand, firing replaced when one already exists.
    /// </summary>
    public void ReplaceShopStand(Velravex.ShopStand newValue) {
        var index = GameComponentsLookup.ShopStand;
        var component = (Velravex.ShopComponents.ShopStandComponent)CreateComponent(index, typeof(Velravex.ShopComponents.ShopStandComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopStand() {
        RemoveComponent(GameComponentsLookup.ShopStand);
    }

    public Velravex.ShopComponents.ShopStandViewComponent shopStandView { get { return (Velravex.ShopComponents.ShopStandViewComponent)GetComponent(GameComponentsLookup.ShopStandView); } }
    public bool hasShopStandView { get { return HasComponent(GameComponentsLookup.ShopStandView); } }

    /// <summary>
    /// Holds a reference to a ShopStandView; removing the component does not affect the view
    /// object.
    /// </summary>
    public void AddShopStandView(Velravex.View.ShopStandView newValue) {
        var index = GameComponentsLookup.ShopStandView;
        var component = (Velravex.ShopComponents.ShopStandViewComponent)CreateComponent(index, typeof(Velravex.ShopComponents.ShopStandViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored view reference and fires the matching entity event.
    /// </summary>
    public void ReplaceShopStandView(Velravex.View.ShopStandView newValue) {
        var index = GameComponentsLookup.ShopStandView;
        var component = (Velravex.ShopComponents.ShopStandViewComponent)CreateComponent(index, typeof(Velravex.ShopComponents.ShopStandViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopStandView() {
        RemoveComponent(GameComponentsLookup.ShopStandView);
    }

    public Velravex.ShotByEnemyComponent shotByEnemy { get { return (Velravex.ShotByEnemyComponent)GetComponent(GameComponentsLookup.ShotByEnemy); } }
    public bool hasShotByEnemy { get { return HasComponent(GameComponentsLookup.ShotByEnemy); } }

    /// <summary>
    /// EnemyType is copied into Value. AddComponent throws if the entity already has ShotByEnemy.
    /// </summary>
    public void AddShotByEnemy(Velravex.EnemyType newValue) {
        var index = GameComponentsLookup.ShotByEnemy;
        var component = (Velravex.ShotByEnemyComponent)CreateComponent(index, typeof(Velravex.ShotByEnemyComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update; use this when the value may already be set.
    /// </summary>
    public void ReplaceShotByEnemy(Velravex.EnemyType newValue) {
        var index = GameComponentsLookup.ShotByEnemy;
        var component = (Velravex.ShotByEnemyComponent)CreateComponent(index, typeof(Velravex.ShotByEnemyComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShotByEnemy() {
        RemoveComponent(GameComponentsLookup.ShotByEnemy);
    }

    public Velravex.ShowSponsorsManagementRequestComponent showSponsorsManagementRequest { get { return (Velravex.ShowSponsorsManagementRequestComponent)GetComponent(GameComponentsLookup.ShowSponsorsManagementRequest); } }
    public bool hasShowSponsorsManagementRequest { get { return HasComponent(GameComponentsLookup.ShowSponsorsManagementRequest); } }

    /// <summary>
    /// Only the interacting player's id is stored, not the player entity, so a reader has to look
    /// the player up by that id.
    /// </summary>
    public void AddShowSponsorsManagementRequest(int newInteractingPlayerId) {
        var index = GameComponentsLookup.ShowSponsorsManagementRequest;
        var component = (Velravex.ShowSponsorsManagementRequestComponent)CreateComponent(index, typeof(Velravex.ShowSponsorsManagementRequestComponent));
        component.InteractingPlayerId = newInteractingPlayerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the stored id, firing the replaced event even when the id is unchanged.
    /// </summary>
    public void ReplaceShowSponsorsManagementRequest(int newInteractingPlayerId) {
        var index = GameComponentsLookup.ShowSponsorsManagementRequest;
        var component = (Velravex.ShowSponsorsManagementRequestComponent)CreateComponent(index, typeof(Velravex.ShowSponsorsManagementRequestComponent));
        component.InteractingPlayerId = newInteractingPlayerId;
        ReplaceComponent(index, component);
    }

    public void RemoveShowSponsorsManagementRequest() {
        RemoveComponent(GameComponentsLookup.ShowSponsorsManagementRequest);
    }

    public Velravex.SkinCurrentComponent skinCurrent { get { return (Velravex.SkinCurrentComponent)GetComponent(GameComponentsLookup.SkinCurrent); } }
    public bool hasSkinCurrent { get { return HasComponent(GameComponentsLookup.SkinCurrent); } }

    /// <summary>
    /// The string reference is stored as given; AddComponent throws if SkinCurrent is already
    /// present.
    /// </summary>
    public void AddSkinCurrent(string newValue) {
        var index = GameComponentsLookup.SkinCurrent;
        var component = (Velravex.SkinCurrentComponent)CreateComponent(index, typeof(Velravex.SkinCurrentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update for the skin string; reactive systems watching SkinCurrent see a replaced
    /// event on every call.
    /// </summary>
    public void ReplaceSkinCurrent(string newValue) {
        var index = GameComponentsLookup.SkinCurrent;
        var component = (Velravex.SkinCurrentComponent)CreateComponent(index, typeof(Velravex.SkinCurrentComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSkinCurrent() {
        RemoveComponent(GameComponentsLookup.SkinCurrent);
    }

    public Velravex.SkinSwitchDirectionComponent skinSwitchDirection { get { return (Velravex.SkinSwitchDirectionComponent)GetComponent(GameComponentsLookup.SkinSwitchDirection); } }
    public bool hasSkinSwitchDirection { get { return HasComponent(GameComponentsLookup.SkinSwitchDirection); } }

    /// <summary>
    /// Stores the LeftRightDirection value; add throws if one is already set.
    /// </summary>
    public void AddSkinSwitchDirection(Velravex.LeftRightDirection newValue) {
        var index = GameComponentsLookup.SkinSwitchDirection;
        var component = (Velravex.SkinSwitchDirectionComponent)CreateComponent(index, typeof(Velravex.SkinSwitchDirectionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update for the direction, firing replaced whenever the component already exists.
    /// </summary>
    public void ReplaceSkinSwitchDirection(Velravex.LeftRightDirection newValue) {
        var index = GameComponentsLookup.SkinSwitchDirection;
        var component = (Velravex.SkinSwitchDirectionComponent)CreateComponent(index, typeof(Velravex.SkinSwitchDirectionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSkinSwitchDirection() {
        RemoveComponent(GameComponentsLookup.SkinSwitchDirection);
    }

    /// <summary>
    /// Guarded flag toggle for SkinSwitcherConfirm; setting the current value again is ignored, so
    /// no duplicate add event fires.
    /// </summary>
    public bool isSkinSwitcherConfirm {
        get { return HasComponent(GameComponentsLookup.SkinSwitcherConfirm); }
        set {
            if (value != isSkinSwitcherConfirm) {
                var index = GameComponentsLookup.SkinSwitcherConfirm;
                if (value) {
                    // Reuses a pooled instance when available, else the
                    // skinSwitcherConfirmComponent field's instance.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : skinSwitcherConfirmComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded flag toggle for SkinSwitcherConfirmDone, separate from SkinSwitcherConfirm, so each
    /// can be set or cleared without affecting the other.
    /// </summary>
    public bool isSkinSwitcherConfirmDone {
        get { return HasComponent(GameComponentsLookup.SkinSwitcherConfirmDone); }
        set {
            if (value != isSkinSwitcherConfirmDone) {
                var index = GameComponentsLookup.SkinSwitcherConfirmDone;
                if (value) {
                    // Pool first, else the skinSwitcherConfirmDoneComponent field's instance.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : skinSwitcherConfirmDoneComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.SkinSwitcherCurrentPlayerComponent skinSwitcherCurrentPlayer { get { return (Velravex.SkinSwitcherCurrentPlayerComponent)GetComponent(GameComponentsLookup.SkinSwitcherCurrentPlayer); } }
    public bool hasSkinSwitcherCurrentPlayer { get { return HasComponent(GameComponentsLookup.SkinSwitcherCurrentPlayer); } }

    /// <summary>
    /// Stores a reference to another GameEntity in Player; AddComponent throws if the component
    /// already exists.
    /// </summary>
    public void AddSkinSwitcherCurrentPlayer(GameEntity newPlayer) {
        var index = GameComponentsLookup.SkinSwitcherCurrentPlayer;
        var component = (Velravex.SkinSwitcherCurrentPlayerComponent)CreateComponent(index, typeof(Velravex.SkinSwitcherCurrentPlayerComponent));
        component.Player = newPlayer;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the referenced player entity, firing the replaced event even when the same entity is
    /// passed again.
    /// </summary>
    public void ReplaceSkinSwitcherCurrentPlayer(GameEntity newPlayer) {
        var index = GameComponentsLookup.SkinSwitcherCurrentPlayer;
        var component = (Velravex.SkinSwitcherCurrentPlayerComponent)CreateComponent(index, typeof(Velravex.SkinSwitcherCurrentPlayerComponent));
        component.Player = newPlayer;
        ReplaceComponent(index, component);
    }

    public void RemoveSkinSwitcherCurrentPlayer() {
        RemoveComponent(GameComponentsLookup.SkinSwitcherCurrentPlayer);
    }

    public Velravex.SkinSwitcherViewComponent skinSwitcherView { get { return (Velravex.SkinSwitcherViewComponent)GetComponent(GameComponentsLookup.SkinSwitcherView); } }
    public bool hasSkinSwitcherView { get { return HasComponent(GameComponentsLookup.SkinSwitcherView); } }

    /// <summary>
    /// Keeps a reference to a SkinSwitcherView; add throws if one is already attached.
    /// </summary>
    public void AddSkinSwitcherView(Velravex.SkinSwitcherView newValue) {
        var index = GameComponentsLookup.SkinSwitcherView;
        var component = (Velravex.SkinSwitcherViewComponent)CreateComponent(index, typeof(Velravex.SkinSwitcherViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-update for the view reference.
    /// </summary>
    public void ReplaceSkinSwitcherView(Velravex.SkinSwitcherView newValue) {
        var index = GameComponentsLookup.SkinSwitcherView;
        var component = (Velravex.SkinSwitcherViewComponent)CreateComponent(index, typeof(Velravex.SkinSwitcherViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSkinSwitcherView() {
        RemoveComponent(GameComponentsLookup.SkinSwitcherView);
    }

    public Velravex.SkinViewComponent skinView { get { return (Velravex.SkinViewComponent)GetComponent(GameComponentsLookup.SkinView); } }
    public bool hasSkinView { get { return HasComponent(GameComponentsLookup.SkinView); } }

    /// <summary>
    /// Stores an ISkinView reference; the view object itself is neither created nor destroyed here.
    /// </summary>
    public void AddSkinView(Velravex.ISkinView newValue) {
        var index = GameComponentsLookup.SkinView;
        var component = (Velravex.SkinViewComponent)CreateComponent(index, typeof(Velravex.SkinViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored ISkinView reference and fires added or replaced as appropriate.
    /// </summary>
    public void ReplaceSkinView(Velravex.ISkinView newValue) {
        var index = GameComponentsLookup.SkinView;
        var component = (Velravex.SkinViewComponent)CreateComponent(index, typeof(Velravex.SkinViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSkinView() {
        RemoveComponent(GameComponentsLookup.SkinView);
    }

    public Velravex.SlowAffectComponent slowAffect { get { return (Velravex.SlowAffectComponent)GetComponent(GameComponentsLookup.SlowAffect); } }
    public bool hasSlowAffect { get { return HasComponent(GameComponentsLookup.SlowAffect); } }

    /// <summary>
    /// Both fields are set because a recycled instance may hold an earlier SlowData and team.
    /// AddComponent throws if SlowAffect is already present.
    /// </summary>
    public void AddSlowAffect(Velravex.SlowData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.SlowAffect;
        var component = (Velravex.SlowAffectComponent)CreateComponent(index, typeof(Velravex.SlowAffectComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Full overwrite of both fields; pass the existing TargetedTeam from slowAffect when only the
    /// SlowData changes.
    /// </summary>
    public void ReplaceSlowAffect(Velravex.SlowData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.SlowAffect;
        var component = (Velravex.SlowAffectComponent)CreateComponent(index, typeof(Velravex.SlowAffectComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveSlowAffect() {
        RemoveComponent(GameComponentsLookup.SlowAffect);
    }

    /// <summary>
    /// Guarded flag toggle for SlowResistant; only a real change reaches AddComponent or
    /// RemoveComponent and fires an event.
    /// </summary>
    public bool isSlowResistant {
        get { return HasComponent(GameComponentsLookup.SlowResistant); }
        set {
            if (value != isSlowResistant) {
                var index = GameComponentsLookup.SlowResistant;
                if (value) {
                    // Pool first, else the slowResistantComponent field's instance.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : slowResistantComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Velravex.SlowedComponent slowed { get { return (Velravex.SlowedComponent)GetComponent(GameComponentsLookup.Slowed); } }
    public bool hasSlowed { get { return HasComponent(GameComponentsLookup.Slowed); } }

    /// <summary>
    /// Stores only the targeted id as an int, not an entity reference; add throws if Slowed is
    /// already present.
    /// </summary>
    public void AddSlowed(int newTargetedId) {
        var index = GameComponentsLookup.Slowed;
        var component = (Velravex.SlowedComponent)CreateComponent(index, typeof(Velravex.SlowedComponent));
        component.TargetedId = newTargetedId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the targeted id; each call fires the replaced event when Slowed was already
    /// present.
    /// </summary>
    public void ReplaceSlowed(int newTargetedId) {
        var index = GameComponentsLookup.Slowed;
        var component = (Velravex.SlowedComponent)CreateComponent(index, typeof(Velravex.SlowedComponent));
        component.TargetedId = newTargetedId;
        ReplaceComponent(index, component);
    }

    public void RemoveSlowed() {
        RemoveComponent(GameComponentsLookup.Slowed);
    }

    /// <summary>
    /// Entitas's GetComponent throws when SpawnBulletRequest is absent, so read this only after
    /// hasSpawnBulletRequest returns true.
    /// </summary>
    public Velravex.SpawnBulletRequestComponent spawnBulletRequest { get { return (Velravex.SpawnBulletRequestComponent)GetComponent(GameComponentsLookup.SpawnBulletRequest); } }
    /// <summary>
    /// Presence test only; it creates nothing and fires no event, so it is the safe way to check
    /// for a pending request before reading it.
    /// </summary>
    public bool hasSpawnBulletRequest { get { return HasComponent(GameComponentsLookup.SpawnBulletRequest); } }
}
