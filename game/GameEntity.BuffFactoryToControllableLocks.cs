/*
 * Gives GameEntity typed access to a run of Entitas components, each addressed by its
 * GameComponentsLookup index: data components mostly get a casting getter, a has-check and Add,
 * Replace and Remove methods, and marker components get a bool property whose value is whether the
 * component is present. Each Add and Replace method gets an instance from the entity's component
 * pool for that index through CreateComponent, fills every field, and only then passes it to
 * AddComponent or ReplaceComponent. Groups and listeners that react to those calls therefore see
 * complete values. Add requires the component to be absent and Remove requires it present, while
 * Replace works in both cases. The bool setters compare with the current state first, so they add
 * or remove only when the state really changes.
 */
using Entitas;

public sealed partial class GameEntity {

    //*Buff Component
    public void AddBuff(Velravex.BuffHandler newValue) {
        // The lookup index selects both the component slot and its pool. CreateComponent pops a
        // previously removed instance when the pool has one, so that instance still carries old
        // values until every field is assigned below.
        var index = GameComponentsLookup.Buff;
        var component = (Velravex.BuffComponent)CreateComponent(index, typeof(Velravex.BuffComponent));
        component.Value = newValue;
        // Entitas raises its component-added event inside AddComponent, so Value must already be
        // set here. AddComponent throws if the entity already has a Buff; call ReplaceBuff when
        // the current state is unknown.
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceBuff works whether or not Buff is present. If it is absent, it behaves like an add.
    /// If it is present, the old instance goes back to the pool and a replaced event fires instead
    /// of removed and added events.
    /// </summary>
    public void ReplaceBuff(Velravex.BuffHandler newValue) {
        var index = GameComponentsLookup.Buff;
        var component = (Velravex.BuffComponent)CreateComponent(index, typeof(Velravex.BuffComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws when no Buff is present. Otherwise the instance is pushed back to the
    /// pool and may later be handed out by CreateComponent, so code must not keep a reference to a
    /// removed component.
    /// </summary>
    public void RemoveBuff() {
        RemoveComponent(GameComponentsLookup.Buff);
    }

    //*Buff Factory Component
    public Velravex.BuffFactoryComponent buffFactory { get { return (Velravex.BuffFactoryComponent)GetComponent(GameComponentsLookup.BuffFactory); } }
    /// <summary>
    /// The buffFactory getter throws when the component is absent, so check this first wherever
    /// presence is not guaranteed.
    /// </summary>
    public bool hasBuffFactory { get { return HasComponent(GameComponentsLookup.BuffFactory); } }

    /// <summary>
    /// The factory is stored exactly as passed; nothing here checks for null, so a null factory is
    /// added like any other value.
    /// </summary>
    public void AddBuffFactory(Velravex.IBuffFactory newValue) {
        var index = GameComponentsLookup.BuffFactory;
        var component = (Velravex.BuffFactoryComponent)CreateComponent(index, typeof(Velravex.BuffFactoryComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A replace always builds a fresh instance. Readers that cached the earlier buffFactory
    /// component keep the old factory reference, not the new one.
    /// </summary>
    public void ReplaceBuffFactory(Velravex.IBuffFactory newValue) {
        var index = GameComponentsLookup.BuffFactory;
        var component = (Velravex.BuffFactoryComponent)CreateComponent(index, typeof(Velravex.BuffFactoryComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuffFactory() {
        RemoveComponent(GameComponentsLookup.BuffFactory);
    }

    //*Bullet Multiply Component
    public Velravex.BulletMultiplyComponent bulletMultiply { get { return (Velravex.BulletMultiplyComponent)GetComponent(GameComponentsLookup.BulletMultiply); } }
    public bool hasBulletMultiply { get { return HasComponent(GameComponentsLookup.BulletMultiply); } }

    /// <summary>
    /// The list is stored by reference, not copied. Adding items to it later changes the
    /// component's data without any add or replace event, so reactive systems watching
    /// BulletMultiply will not notice such edits.
    /// </summary>
    public void AddBulletMultiply(System.Collections.Generic.List<Velravex.BulletMultiplyData> newValue) {
        var index = GameComponentsLookup.BulletMultiply;
        var component = (Velravex.BulletMultiplyComponent)CreateComponent(index, typeof(Velravex.BulletMultiplyComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the same list object that is already stored still triggers a replace event. This is
    /// the way to make watchers notice in-place edits to that list.
    /// </summary>
    public void ReplaceBulletMultiply(System.Collections.Generic.List<Velravex.BulletMultiplyData> newValue) {
        var index = GameComponentsLookup.BulletMultiply;
        var component = (Velravex.BulletMultiplyComponent)CreateComponent(index, typeof(Velravex.BulletMultiplyComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBulletMultiply() {
        RemoveComponent(GameComponentsLookup.BulletMultiply);
    }

    //*Bullet Speed Multiplier Component
    public Velravex.BulletSpeedMultiplierComponent bulletSpeedMultiplier { get { return (Velravex.BulletSpeedMultiplierComponent)GetComponent(GameComponentsLookup.BulletSpeedMultiplier); } }
    public bool hasBulletSpeedMultiplier { get { return HasComponent(GameComponentsLookup.BulletSpeedMultiplier); } }

    /// <summary>
    /// Both Value and OwnerId are written before the add, because a pooled instance would otherwise
    /// keep the previous owner's id. For example, a recycled component with OwnerId 7 would still
    /// report 7 if only Value were set.
    /// </summary>
    public void AddBulletSpeedMultiplier(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.BulletSpeedMultiplier;
        var component = (Velravex.BulletSpeedMultiplierComponent)CreateComponent(index, typeof(Velravex.BulletSpeedMultiplierComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field must be supplied on replace. To change only the multiplier, pass the current
    /// OwnerId back, for example ReplaceBulletSpeedMultiplier(2f, bulletSpeedMultiplier.OwnerId).
    /// </summary>
    public void ReplaceBulletSpeedMultiplier(float newValue, int newOwnerId) {
        var index = GameComponentsLookup.BulletSpeedMultiplier;
        var component = (Velravex.BulletSpeedMultiplierComponent)CreateComponent(index, typeof(Velravex.BulletSpeedMultiplierComponent));
        component.Value = newValue;
        component.OwnerId = newOwnerId;
        ReplaceComponent(index, component);
    }

    public void RemoveBulletSpeedMultiplier() {
        RemoveComponent(GameComponentsLookup.BulletSpeedMultiplier);
    }

    //*Camera Bounds Component
    public Velravex.CameraBoundsComponent cameraBounds { get { return (Velravex.CameraBoundsComponent)GetComponent(GameComponentsLookup.CameraBounds); } }
    public bool hasCameraBounds { get { return HasComponent(GameComponentsLookup.CameraBounds); } }

    /// <summary>
    /// The two corners are stored as given, with no check that min is below max. A call with min
    /// (10, 0) and max (0, 5) is accepted unchanged, so callers must keep the ordering themselves.
    /// </summary>
    public void AddCameraBounds(UnityEngine.Vector2 newMinPosition, UnityEngine.Vector2 newMaxPosition) {
        var index = GameComponentsLookup.CameraBounds;
        var component = (Velravex.CameraBoundsComponent)CreateComponent(index, typeof(Velravex.CameraBoundsComponent));
        component.MinPosition = newMinPosition;
        component.MaxPosition = newMaxPosition;
        AddComponent(index, component);
    }

    /// <summary>
    /// Because a new instance is built, both corners must be passed even when only one changes. For
    /// example, keep the old MinPosition by passing cameraBounds.MinPosition.
    /// </summary>
    public void ReplaceCameraBounds(UnityEngine.Vector2 newMinPosition, UnityEngine.Vector2 newMaxPosition) {
        var index = GameComponentsLookup.CameraBounds;
        var component = (Velravex.CameraBoundsComponent)CreateComponent(index, typeof(Velravex.CameraBoundsComponent));
        component.MinPosition = newMinPosition;
        component.MaxPosition = newMaxPosition;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraBounds() {
        RemoveComponent(GameComponentsLookup.CameraBounds);
    }

    //*Camera High Priority Target
    public Velravex.CameraFollowHighPriorityTargetComponent cameraFollowHighPriorityTarget { get { return (Velravex.CameraFollowHighPriorityTargetComponent)GetComponent(GameComponentsLookup.CameraFollowHighPriorityTarget); } }
    public bool hasCameraFollowHighPriorityTarget { get { return HasComponent(GameComponentsLookup.CameraFollowHighPriorityTarget); } }

    /// <summary>
    /// The offset is the only field, so the add fully defines the component. Any later change must
    /// go through ReplaceCameraFollowHighPriorityTarget to raise an event.
    /// </summary>
    public void AddCameraFollowHighPriorityTarget(Velravex.BoundsOffset newBoundsOffset) {
        var index = GameComponentsLookup.CameraFollowHighPriorityTarget;
        var component = (Velravex.CameraFollowHighPriorityTargetComponent)CreateComponent(index, typeof(Velravex.CameraFollowHighPriorityTargetComponent));
        component.BoundsOffset = newBoundsOffset;
        AddComponent(index, component);
    }

    public void ReplaceCameraFollowHighPriorityTarget(Velravex.BoundsOffset newBoundsOffset) {
        var index = GameComponentsLookup.CameraFollowHighPriorityTarget;
        var component = (Velravex.CameraFollowHighPriorityTargetComponent)CreateComponent(index, typeof(Velravex.CameraFollowHighPriorityTargetComponent));
        component.BoundsOffset = newBoundsOffset;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraFollowHighPriorityTarget() {
        RemoveComponent(GameComponentsLookup.CameraFollowHighPriorityTarget);
    }

    //*Camera Follow Low Priority Target
    public bool isCameraFollowLowPriorityTarget {
        // The flag has no data: the presence of the CameraFollowLowPriorityTarget component is the
        // value read here.
        get { return HasComponent(GameComponentsLookup.CameraFollowLowPriorityTarget); }
        set {
            // This guard makes the setter idempotent. Setting true twice would otherwise call
            // AddComponent on a present component, and setting false on an absent one would call
            // RemoveComponent; both throw in Entitas.
            if(value != isCameraFollowLowPriorityTarget) {
                var index = GameComponentsLookup.CameraFollowLowPriorityTarget;
                if(value) {
                    // The pool is consulted directly instead of through CreateComponent. A pooled
                    // instance is reused when one exists; otherwise the
                    // cameraFollowLowPriorityTargetComponent field supplies the instance.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : cameraFollowLowPriorityTargetComponent;

                    AddComponent(index, component);
                } else {
                    // Removal pushes the instance into the pool. The next time the flag is set to
                    // true, it is popped from there.
                    RemoveComponent(index);
                }
            }
        }
    }

    //*Camera Main Camera Component
    public Velravex.CameraMainCameraComponent cameraMainCamera { get { return (Velravex.CameraMainCameraComponent)GetComponent(GameComponentsLookup.CameraMainCamera); } }
    public bool hasCameraMainCamera { get { return HasComponent(GameComponentsLookup.CameraMainCamera); } }

    /// <summary>
    /// The camera reference is stored as passed. Replace it through ReplaceCameraMainCamera so that
    /// systems reacting to this component see the switch.
    /// </summary>
    public void AddCameraMainCamera(UnityEngine.Camera newValue) {
        var index = GameComponentsLookup.CameraMainCamera;
        var component = (Velravex.CameraMainCameraComponent)CreateComponent(index, typeof(Velravex.CameraMainCameraComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCameraMainCamera(UnityEngine.Camera newValue) {
        var index = GameComponentsLookup.CameraMainCamera;
        var component = (Velravex.CameraMainCameraComponent)CreateComponent(index, typeof(Velravex.CameraMainCameraComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraMainCamera() {
        RemoveComponent(GameComponentsLookup.CameraMainCamera);
    }

    //*Camera Stop Following
    public bool isCameraStopFollowing {
        get { return HasComponent(GameComponentsLookup.CameraStopFollowing); }
        set {
            // This is the same change check as the other flags: assigning the current value does
            // nothing and raises no event.
            if(value != isCameraStopFollowing) {
                var index = GameComponentsLookup.CameraStopFollowing;
                if(value) {
                    // The pooled instance is preferred. The cameraStopFollowingComponent field is
                    // used only when the pool for this index is empty.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : cameraStopFollowingComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing the flag removes the component, so groups that require
                    // CameraStopFollowing drop this entity at this point.
                    RemoveComponent(index);
                }
            }
        }
    }

    //*Camera UI Component
    public Velravex.CameraUiComponent cameraUi { get { return (Velravex.CameraUiComponent)GetComponent(GameComponentsLookup.CameraUi); } }
    public bool hasCameraUi { get { return HasComponent(GameComponentsLookup.CameraUi); } }

    /// <summary>
    /// This mirrors AddCameraMainCamera but uses its own lookup index, so an entity can hold both
    /// camera components at once.
    /// </summary>
    public void AddCameraUi(UnityEngine.Camera newValue) {
        var index = GameComponentsLookup.CameraUi;
        var component = (Velravex.CameraUiComponent)CreateComponent(index, typeof(Velravex.CameraUiComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCameraUi(UnityEngine.Camera newValue) {
        var index = GameComponentsLookup.CameraUi;
        var component = (Velravex.CameraUiComponent)CreateComponent(index, typeof(Velravex.CameraUiComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraUi() {
        RemoveComponent(GameComponentsLookup.CameraUi);
    }

    //*Camera View Bounds Component
    public Velravex.CameraViewBoundsComponent cameraViewBounds { get { return (Velravex.CameraViewBoundsComponent)GetComponent(GameComponentsLookup.CameraViewBounds); } }
    public bool hasCameraViewBounds { get { return HasComponent(GameComponentsLookup.CameraViewBounds); } }

    /// <summary>
    /// CameraViewBounds is stored as the single field. Any change needs ReplaceCameraViewBounds to
    /// be seen by reactive systems.
    /// </summary>
    public void AddCameraViewBounds(Velravex.CameraViewBounds newValue) {
        var index = GameComponentsLookup.CameraViewBounds;
        var component = (Velravex.CameraViewBoundsComponent)CreateComponent(index, typeof(Velravex.CameraViewBoundsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCameraViewBounds(Velravex.CameraViewBounds newValue) {
        var index = GameComponentsLookup.CameraViewBounds;
        var component = (Velravex.CameraViewBoundsComponent)CreateComponent(index, typeof(Velravex.CameraViewBoundsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraViewBounds() {
        RemoveComponent(GameComponentsLookup.CameraViewBounds);
    }

    //*Chain Component
    public Velravex.ChainComponent chain { get { return (Velravex.ChainComponent)GetComponent(GameComponentsLookup.Chain); } }
    public bool hasChain { get { return HasComponent(GameComponentsLookup.Chain); } }

    /// <summary>
    /// All four chain fields are set before the add. LeftChains is stored without a range check, so
    /// zero or a negative count is accepted here. AlreadyUsedTargets is kept by reference, so ids
    /// added to that list later show up in this component.
    /// </summary>
    public void AddChain(Velravex.ChainData newChainData, int newLeftChains, UnityEngine.LayerMask newChainBlockingLayer, System.Collections.Generic.List<int> newAlreadyUsedTargets) {
        var index = GameComponentsLookup.Chain;
        var component = (Velravex.ChainComponent)CreateComponent(index, typeof(Velravex.ChainComponent));
        component.ChainData = newChainData;
        component.LeftChains = newLeftChains;
        component.ChainBlockingLayer = newChainBlockingLayer;
        component.AlreadyUsedTargets = newAlreadyUsedTargets;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace rebuilds the whole component, so unchanged fields must be passed back. For example,
    /// ReplaceChain(chain.ChainData, chain.LeftChains - 1, chain.ChainBlockingLayer,
    /// chain.AlreadyUsedTargets) turns 3 remaining chains into 2 and keeps the same target list.
    /// </summary>
    public void ReplaceChain(Velravex.ChainData newChainData, int newLeftChains, UnityEngine.LayerMask newChainBlockingLayer, System.Collections.Generic.List<int> newAlreadyUsedTargets) {
        var index = GameComponentsLookup.Chain;
        var component = (Velravex.ChainComponent)CreateComponent(index, typeof(Velravex.ChainComponent));
        component.ChainData = newChainData;
        component.LeftChains = newLeftChains;
        component.ChainBlockingLayer = newChainBlockingLayer;
        component.AlreadyUsedTargets = newAlreadyUsedTargets;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing the chain returns the instance to the pool, but the target list it referenced is
    /// not cleared here.
    /// </summary>
    public void RemoveChain() {
        RemoveComponent(GameComponentsLookup.Chain);
    }

    //*Character Class Factory Component
    public Velravex.CharacterClassFactoryComponent characterClassFactory { get { return (Velravex.CharacterClassFactoryComponent)GetComponent(GameComponentsLookup.CharacterClassFactory); } }
    public bool hasCharacterClassFactory { get { return HasComponent(GameComponentsLookup.CharacterClassFactory); } }

    /// <summary>
    /// The class factory is stored as given, and the add throws if the entity already holds one.
    /// </summary>
    public void AddCharacterClassFactory(Velravex.ICharacterClassFactory newValue) {
        var index = GameComponentsLookup.CharacterClassFactory;
        var component = (Velravex.CharacterClassFactoryComponent)CreateComponent(index, typeof(Velravex.CharacterClassFactoryComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCharacterClassFactory(Velravex.ICharacterClassFactory newValue) {
        var index = GameComponentsLookup.CharacterClassFactory;
        var component = (Velravex.CharacterClassFactoryComponent)CreateComponent(index, typeof(Velravex.CharacterClassFactoryComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCharacterClassFactory() {
        RemoveComponent(GameComponentsLookup.CharacterClassFactory);
    }

    //*Circle View Component
    public Velravex.CircleViewComponent circleView { get { return (Velravex.CircleViewComponent)GetComponent(GameComponentsLookup.CircleView); } }
    public bool hasCircleView { get { return HasComponent(GameComponentsLookup.CircleView); } }

    /// <summary>
    /// The view is stored through its interface type, so any ICircleView implementation can be
    /// attached.
    /// </summary>
    public void AddCircleView(Velravex.ICircleView newValue) {
        var index = GameComponentsLookup.CircleView;
        var component = (Velravex.CircleViewComponent)CreateComponent(index, typeof(Velravex.CircleViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCircleView(Velravex.ICircleView newValue) {
        var index = GameComponentsLookup.CircleView;
        var component = (Velravex.CircleViewComponent)CreateComponent(index, typeof(Velravex.CircleViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCircleView() {
        RemoveComponent(GameComponentsLookup.CircleView);
    }

    //*Class Selector Component
    public Velravex.ClassSelectorComponent classSelector { get { return (Velravex.ClassSelectorComponent)GetComponent(GameComponentsLookup.ClassSelector); } }
    public bool hasClassSelector { get { return HasComponent(GameComponentsLookup.ClassSelector); } }

    /// <summary>
    /// Only the selected character class is held. Changing the selection later needs
    /// ReplaceClassSelector, because AddClassSelector throws once the component exists.
    /// </summary>
    public void AddClassSelector(Velravex.CharacterClassType newCharacterClass) {
        var index = GameComponentsLookup.ClassSelector;
        var component = (Velravex.ClassSelectorComponent)CreateComponent(index, typeof(Velravex.ClassSelectorComponent));
        component.CharacterClass = newCharacterClass;
        AddComponent(index, component);
    }

    public void ReplaceClassSelector(Velravex.CharacterClassType newCharacterClass) {
        var index = GameComponentsLookup.ClassSelector;
        var component = (Velravex.ClassSelectorComponent)CreateComponent(index, typeof(Velravex.ClassSelectorComponent));
        component.CharacterClass = newCharacterClass;
        ReplaceComponent(index, component);
    }

    public void RemoveClassSelector() {
        RemoveComponent(GameComponentsLookup.ClassSelector);
    }

    //*Class Selector Input Confirm
    public bool isClassSelectorInputConfirm {
        get { return HasComponent(GameComponentsLookup.ClassSelectorInputConfirm); }
        set {
            // The change check lets input code assign true on every confirm without throwing when
            // the flag is already set.
            if(value != isClassSelectorInputConfirm) {
                var index = GameComponentsLookup.ClassSelectorInputConfirm;
                if(value) {
                    var componentPool = GetComponentPool(index);
                    // If the pool for this index is empty, the classSelectorInputConfirmComponent
                    // field supplies the instance to add.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : classSelectorInputConfirmComponent;

                    AddComponent(index, component);
                } else {
                    // Setting false removes the marker and pushes it to the pool, so a later
                    // confirm can reuse it.
                    RemoveComponent(index);
                }
            }
        }
    }

    //*Class Selector View Component
    public Velravex.ClassSelectorViewComponent classSelectorView { get { return (Velravex.ClassSelectorViewComponent)GetComponent(GameComponentsLookup.ClassSelectorView); } }
    public bool hasClassSelectorView { get { return HasComponent(GameComponentsLookup.ClassSelectorView); } }

    /// <summary>
    /// The view object is stored by reference, and AddClassSelectorView throws if a view is already
    /// attached.
    /// </summary>
    public void AddClassSelectorView(Velravex.ClassSelectorView newValue) {
        var index = GameComponentsLookup.ClassSelectorView;
        var component = (Velravex.ClassSelectorViewComponent)CreateComponent(index, typeof(Velravex.ClassSelectorViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceClassSelectorView(Velravex.ClassSelectorView newValue) {
        var index = GameComponentsLookup.ClassSelectorView;
        var component = (Velravex.ClassSelectorViewComponent)CreateComponent(index, typeof(Velravex.ClassSelectorViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveClassSelectorView() {
        RemoveComponent(GameComponentsLookup.ClassSelectorView);
    }

    //*Collider To Ignore Component
    public Velravex.ColliderToIgnoreComponent colliderToIgnore { get { return (Velravex.ColliderToIgnoreComponent)GetComponent(GameComponentsLookup.ColliderToIgnore); } }
    public bool hasColliderToIgnore { get { return HasComponent(GameComponentsLookup.ColliderToIgnore); } }

    /// <summary>
    /// The collider is stored as passed; nothing here checks it against null.
    /// </summary>
    public void AddColliderToIgnore(UnityEngine.Collider2D newValue) {
        var index = GameComponentsLookup.ColliderToIgnore;
        var component = (Velravex.ColliderToIgnoreComponent)CreateComponent(index, typeof(Velravex.ColliderToIgnoreComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceColliderToIgnore(UnityEngine.Collider2D newValue) {
        var index = GameComponentsLookup.ColliderToIgnore;
        var component = (Velravex.ColliderToIgnoreComponent)CreateComponent(index, typeof(Velravex.ColliderToIgnoreComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveColliderToIgnore() {
        RemoveComponent(GameComponentsLookup.ColliderToIgnore);
    }

    //*Collision Check Last Hit
    public Velravex.CollisionCheckLastHitComponent collisionCheckLastHit { get { return (Velravex.CollisionCheckLastHitComponent)GetComponent(GameComponentsLookup.CollisionCheckLastHit); } }
    public bool hasCollisionCheckLastHit { get { return HasComponent(GameComponentsLookup.CollisionCheckLastHit); } }

    /// <summary>
    /// A later hit needs ReplaceCollisionCheckLastHit, because AddCollisionCheckLastHit throws
    /// while an earlier hit is still stored.
    /// </summary>
    public void AddCollisionCheckLastHit(UnityEngine.Collider2D newValue) {
        var index = GameComponentsLookup.CollisionCheckLastHit;
        var component = (Velravex.CollisionCheckLastHitComponent)CreateComponent(index, typeof(Velravex.CollisionCheckLastHitComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCollisionCheckLastHit(UnityEngine.Collider2D newValue) {
        var index = GameComponentsLookup.CollisionCheckLastHit;
        var component = (Velravex.CollisionCheckLastHitComponent)CreateComponent(index, typeof(Velravex.CollisionCheckLastHitComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCollisionCheckLastHit() {
        RemoveComponent(GameComponentsLookup.CollisionCheckLastHit);
    }

    //*Collision Checker Component
    public Velravex.CollisionCheckerComponent collisionChecker { get { return (Velravex.CollisionCheckerComponent)GetComponent(GameComponentsLookup.CollisionChecker); } }
    public bool hasCollisionChecker { get { return HasComponent(GameComponentsLookup.CollisionChecker); } }

    /// <summary>
    /// The checker view is stored as the single Value field.
    /// </summary>
    public void AddCollisionChecker(Velravex.CollisionCheckerView newValue) {
        var index = GameComponentsLookup.CollisionChecker;
        var component = (Velravex.CollisionCheckerComponent)CreateComponent(index, typeof(Velravex.CollisionCheckerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCollisionChecker(Velravex.CollisionCheckerView newValue) {
        var index = GameComponentsLookup.CollisionChecker;
        var component = (Velravex.CollisionCheckerComponent)CreateComponent(index, typeof(Velravex.CollisionCheckerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCollisionChecker() {
        RemoveComponent(GameComponentsLookup.CollisionChecker);
    }

    //*Collision Enter Component
    public Velravex.CollisionEnterComponent collisionEnter { get { return (Velravex.CollisionEnterComponent)GetComponent(GameComponentsLookup.CollisionEnter); } }
    public bool hasCollisionEnter { get { return HasComponent(GameComponentsLookup.CollisionEnter); } }

    /// <summary>
    /// All three fields are set before the add, so listeners get owner, other and contact info
    /// together. A second enter while one is still stored makes AddComponent throw, so repeated
    /// contacts need ReplaceCollisionEnter or a prior RemoveCollisionEnter.
    /// </summary>
    public void AddCollisionEnter(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther, UnityEngine.Collision2D newInfo) {
        var index = GameComponentsLookup.CollisionEnter;
        var component = (Velravex.CollisionEnterComponent)CreateComponent(index, typeof(Velravex.CollisionEnterComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        component.Info = newInfo;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each replace records a complete event. Passing a different Other with the old Info would
    /// store a mismatched pair, since the fields are copied independently.
    /// </summary>
    public void ReplaceCollisionEnter(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther, UnityEngine.Collision2D newInfo) {
        var index = GameComponentsLookup.CollisionEnter;
        var component = (Velravex.CollisionEnterComponent)CreateComponent(index, typeof(Velravex.CollisionEnterComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        component.Info = newInfo;
        ReplaceComponent(index, component);
    }

    public void RemoveCollisionEnter() {
        RemoveComponent(GameComponentsLookup.CollisionEnter);
    }

    //*Collision Exit Component
    public Velravex.CollisionExitComponent collisionExit { get { return (Velravex.CollisionExitComponent)GetComponent(GameComponentsLookup.CollisionExit); } }
    public bool hasCollisionExit { get { return HasComponent(GameComponentsLookup.CollisionExit); } }

    /// <summary>
    /// This has the same layout as CollisionEnter but its own lookup index, so an entity can hold
    /// an enter and an exit at the same time.
    /// </summary>
    public void AddCollisionExit(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther, UnityEngine.Collision2D newInfo) {
        var index = GameComponentsLookup.CollisionExit;
        var component = (Velravex.CollisionExitComponent)CreateComponent(index, typeof(Velravex.CollisionExitComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        component.Info = newInfo;
        AddComponent(index, component);
    }

    public void ReplaceCollisionExit(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther, UnityEngine.Collision2D newInfo) {
        var index = GameComponentsLookup.CollisionExit;
        var component = (Velravex.CollisionExitComponent)CreateComponent(index, typeof(Velravex.CollisionExitComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        component.Info = newInfo;
        ReplaceComponent(index, component);
    }

    public void RemoveCollisionExit() {
        RemoveComponent(GameComponentsLookup.CollisionExit);
    }

    //*Collision Root Component
    public Velravex.CollisionRootComponent collisionRoot { get { return (Velravex.CollisionRootComponent)GetComponent(GameComponentsLookup.CollisionRoot); } }
    public bool hasCollisionRoot { get { return HasComponent(GameComponentsLookup.CollisionRoot); } }

    /// <summary>
    /// The collision root object is held by reference as Value.
    /// </summary>
    public void AddCollisionRoot(Velravex.CollisionsRoot newValue) {
        var index = GameComponentsLookup.CollisionRoot;
        var component = (Velravex.CollisionRootComponent)CreateComponent(index, typeof(Velravex.CollisionRootComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCollisionRoot(Velravex.CollisionsRoot newValue) {
        var index = GameComponentsLookup.CollisionRoot;
        var component = (Velravex.CollisionRootComponent)CreateComponent(index, typeof(Velravex.CollisionRootComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCollisionRoot() {
        RemoveComponent(GameComponentsLookup.CollisionRoot);
    }

    //*Collision Stay Component
    public Velravex.CollisionStayComponent collisionStay { get { return (Velravex.CollisionStayComponent)GetComponent(GameComponentsLookup.CollisionStay); } }
    public bool hasCollisionStay { get { return HasComponent(GameComponentsLookup.CollisionStay); } }

    /// <summary>
    /// A stay component, like enter and exit, throws on Add when already present. For contacts
    /// reported again while one is still stored, use ReplaceCollisionStay.
    /// </summary>
    public void AddCollisionStay(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther, UnityEngine.Collision2D newInfo) {
        var index = GameComponentsLookup.CollisionStay;
        var component = (Velravex.CollisionStayComponent)CreateComponent(index, typeof(Velravex.CollisionStayComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        component.Info = newInfo;
        AddComponent(index, component);
    }

    public void ReplaceCollisionStay(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther, UnityEngine.Collision2D newInfo) {
        var index = GameComponentsLookup.CollisionStay;
        var component = (Velravex.CollisionStayComponent)CreateComponent(index, typeof(Velravex.CollisionStayComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        component.Info = newInfo;
        ReplaceComponent(index, component);
    }

    public void RemoveCollisionStay() {
        RemoveComponent(GameComponentsLookup.CollisionStay);
    }

    //*Constant Ray Actor Component
    public Velravex.ConstantRayActorComponent constantRayActor { get { return (Velravex.ConstantRayActorComponent)GetComponent(GameComponentsLookup.ConstantRayActor); } }
    public bool hasConstantRayActor { get { return HasComponent(GameComponentsLookup.ConstantRayActor); } }

    /// <summary>
    /// The ray group data is stored as the single Value field.
    /// </summary>
    public void AddConstantRayActor(Velravex.ConstantRayGroupData newValue) {
        var index = GameComponentsLookup.ConstantRayActor;
        var component = (Velravex.ConstantRayActorComponent)CreateComponent(index, typeof(Velravex.ConstantRayActorComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConstantRayActor(Velravex.ConstantRayGroupData newValue) {
        var index = GameComponentsLookup.ConstantRayActor;
        var component = (Velravex.ConstantRayActorComponent)CreateComponent(index, typeof(Velravex.ConstantRayActorComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConstantRayActor() {
        RemoveComponent(GameComponentsLookup.ConstantRayActor);
    }

    //*Constant Ray Actor Show Rays
    public bool isConstantRayActorShowRays {
        // The component's presence is the flag.
        get { return HasComponent(GameComponentsLookup.ConstantRayActorShowRays); }
        set {
            // Without this comparison, turning the flag on twice would throw inside AddComponent.
            if(value != isConstantRayActorShowRays) {
                var index = GameComponentsLookup.ConstantRayActorShowRays;
                if(value) {
                    var componentPool = GetComponentPool(index);
                    // Reuse comes from the pool first. The constantRayActorShowRaysComponent field
                    // is the fallback instance.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : constantRayActorShowRaysComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    //*Constant Ray Actor View
    public Velravex.ConstantRayActorViewComponent constantRayActorView { get { return (Velravex.ConstantRayActorViewComponent)GetComponent(GameComponentsLookup.ConstantRayActorView); } }
    public bool hasConstantRayActorView { get { return HasComponent(GameComponentsLookup.ConstantRayActorView); } }

    /// <summary>
    /// The view is stored through the IConstantRayActorView interface.
    /// </summary>
    public void AddConstantRayActorView(Velravex.IConstantRayActorView newValue) {
        var index = GameComponentsLookup.ConstantRayActorView;
        var component = (Velravex.ConstantRayActorViewComponent)CreateComponent(index, typeof(Velravex.ConstantRayActorViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConstantRayActorView(Velravex.IConstantRayActorView newValue) {
        var index = GameComponentsLookup.ConstantRayActorView;
        var component = (Velravex.ConstantRayActorViewComponent)CreateComponent(index, typeof(Velravex.ConstantRayActorViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConstantRayActorView() {
        RemoveComponent(GameComponentsLookup.ConstantRayActorView);
    }

    //*Constant Ray Component
    public Velravex.ConstantRayComponent constantRay { get { return (Velravex.ConstantRayComponent)GetComponent(GameComponentsLookup.ConstantRay); } }
    public bool hasConstantRay { get { return HasComponent(GameComponentsLookup.ConstantRay); } }

    /// <summary>
    /// newIndex is the ray's own Index field and has nothing to do with the local index, which is
    /// the lookup slot for ConstantRay. Mixing them up would write a slot number into the ray data.
    /// </summary>
    public void AddConstantRay(int newIndex, Velravex.ConstantRayData newData, UnityEngine.Vector2 newStart, UnityEngine.Vector2 newEnd) {
        var index = GameComponentsLookup.ConstantRay;
        var component = (Velravex.ConstantRayComponent)CreateComponent(index, typeof(Velravex.ConstantRayComponent));
        component.Index = newIndex;
        component.Data = newData;
        component.Start = newStart;
        component.End = newEnd;
        AddComponent(index, component);
    }

    /// <summary>
    /// Start and End are Vector2 values copied into the component. To move only the end point, pass
    /// the current constantRay.Index, Data and Start back unchanged.
    /// </summary>
    public void ReplaceConstantRay(int newIndex, Velravex.ConstantRayData newData, UnityEngine.Vector2 newStart, UnityEngine.Vector2 newEnd) {
        var index = GameComponentsLookup.ConstantRay;
        var component = (Velravex.ConstantRayComponent)CreateComponent(index, typeof(Velravex.ConstantRayComponent));
        component.Index = newIndex;
        component.Data = newData;
        component.Start = newStart;
        component.End = newEnd;
        ReplaceComponent(index, component);
    }

    public void RemoveConstantRay() {
        RemoveComponent(GameComponentsLookup.ConstantRay);
    }

    //*Controllable Component
    public Velravex.ControllableComponent controllable { get { return (Velravex.ControllableComponent)GetComponent(GameComponentsLookup.Controllable); } }
    public bool hasControllable { get { return HasComponent(GameComponentsLookup.Controllable); } }

    /// <summary>
    /// Only the controller id is held. It is not checked, so any int, including zero or a negative
    /// value, is accepted.
    /// </summary>
    public void AddControllable(int newControllerId) {
        var index = GameComponentsLookup.Controllable;
        var component = (Velravex.ControllableComponent)CreateComponent(index, typeof(Velravex.ControllableComponent));
        component.ControllerId = newControllerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the controller through Replace raises a replaced event. Calling AddControllable
    /// again on an entity that already has it throws instead.
    /// </summary>
    public void ReplaceControllable(int newControllerId) {
        var index = GameComponentsLookup.Controllable;
        var component = (Velravex.ControllableComponent)CreateComponent(index, typeof(Velravex.ControllableComponent));
        component.ControllerId = newControllerId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveControllable throws if the entity has no Controllable component, so guard with
    /// hasControllable where that is possible.
    /// </summary>
    public void RemoveControllable() {
        RemoveComponent(GameComponentsLookup.Controllable);
    }

    //*Controllable Locks Component
    public Velravex.ControllableLocksComponent controllableLocks { get { return (Velravex.ControllableLocksComponent)GetComponent(GameComponentsLookup.ControllableLocks); } }
    /// <summary>
    /// The controllableLocks getter above throws when the component is absent; this check is the
    /// way to test for it first.
    /// </summary>
    public bool hasControllableLocks { get { return HasComponent(GameComponentsLookup.ControllableLocks); } }
}
