public sealed partial class GameEntity : Entitas.Entity, IDestroyedEntity, IIdEntity, IInputControllerIdEntity, Velravex.IDestroyableEntity {
    /// <summary>
    /// Every field here holds one instance of a component type. It is created once when
    /// GameEntity's static fields initialize and is kept per class, not per entity. Because the
    /// fields are private, only code inside GameEntity, including its other partial declarations,
    /// can reach them. Readonly stops the reference from being reassigned, but it does not freeze
    /// the object. If a type listed here ever gained a mutable field, a value written through one
    /// entity would show on every entity holding the same instance, so sharing holds up only while
    /// each type stays without fields.
    /// </summary>
    private static readonly Velravex.ActorEnteredRoomComponent actorEnteredRoomComponent = new Velravex.ActorEnteredRoomComponent();
    /// <summary>
    /// Fields are ordered by an ordinal, case-sensitive comparison of the short type name, whatever
    /// its namespace. DestroyOnRoomCompletedComponent comes before DestroyedComponent because
    /// uppercase 'O' sorts ahead of lowercase 'e', and InteractableAutoInteractComponent precedes
    /// InteractableComponent because 'A' sorts ahead of 'C'. Static initializers run in this
    /// textual order, but none reads another field, so the order only matters for finding an entry
    /// and deciding where a new one goes.
    /// </summary>
    private static readonly Velravex.ActorExitRoomComponent actorExitRoomComponent = new Velravex.ActorExitRoomComponent();
    /// <summary>
    /// The type ActorGotPerkOnThisLevel has no Component suffix, yet the field name adds one, so
    /// search by the type name rather than the field name to find its declaration.
    /// </summary>
    private static readonly Velravex.ActorGotPerkOnThisLevel actorGotPerkOnThisLevelComponent = new Velravex.ActorGotPerkOnThisLevel();
    private static readonly Velravex.AffectingEmptyTargetComponent affectingEmptyTargetComponent = new Velravex.AffectingEmptyTargetComponent();
    /// <summary>
    /// This type lives in the nested namespace Velravex.AffectingOverTime. Because every field
    /// spells out its full namespace, the file needs no using directives, and moving a type breaks
    /// only its own line.
    /// </summary>
    private static readonly Velravex.AffectingOverTime.AffectingOverTimeReadyComponent affectingOverTimeReadyComponent = new Velravex.AffectingOverTime.AffectingOverTimeReadyComponent();
    /// <summary>
    /// Like ActorGotPerkOnThisLevel, AfterGameInvincible has no Component suffix. It is its own
    /// type, separate from InAirInvincibleComponent and InvincibilityCustomEffectComponent, so
    /// setting or clearing this flag leaves those two untouched.
    /// </summary>
    private static readonly Velravex.AfterGameInvincible afterGameInvincibleComponent = new Velravex.AfterGameInvincible();
    private static readonly Velravex.AimingActorAimAllowedComponent aimingActorAimAllowedComponent = new Velravex.AimingActorAimAllowedComponent();
    private static readonly Velravex.AimingActorUpdateViewAllowedComponent aimingActorUpdateViewAllowedComponent = new Velravex.AimingActorUpdateViewAllowedComponent();
    private static readonly Velravex.AreaOfInterestComponent areaOfInterestComponent = new Velravex.AreaOfInterestComponent();
    private static readonly Velravex.AttackDropReadyComponent attackDropReadyComponent = new Velravex.AttackDropReadyComponent();
    private static readonly Velravex.AttackIgnoreBuffsComponent attackIgnoreBuffsComponent = new Velravex.AttackIgnoreBuffsComponent();
    private static readonly Velravex.AttackingAttackPerformedComponent attackingAttackPerformedComponent = new Velravex.AttackingAttackPerformedComponent();
    private static readonly Velravex.AttackingPerformAttackComponent attackingPerformAttackComponent = new Velravex.AttackingPerformAttackComponent();
    private static readonly Velravex.AttackingPointerAllowedComponent attackingPointerAllowedComponent = new Velravex.AttackingPointerAllowedComponent();
    /// <summary>
    /// AttackingPointerAllowedComponent and AttackingPointerAllowedOnlyWhenAttackingComponent are
    /// separate types with separate instances. Holding the second does not imply holding the first,
    /// so any link between them rests on the code that reads them.
    /// </summary>
    private static readonly Velravex.AttackingPointerAllowedOnlyWhenAttackingComponent attackingPointerAllowedOnlyWhenAttackingComponent = new Velravex.AttackingPointerAllowedOnlyWhenAttackingComponent();
    private static readonly Velravex.AttackingSinglePointComponent attackingSinglePointComponent = new Velravex.AttackingSinglePointComponent();
    private static readonly Velravex.AutoAttackAllowedComponent autoAttackAllowedComponent = new Velravex.AutoAttackAllowedComponent();
    private static readonly Velravex.AutoAttackingActorComponent autoAttackingActorComponent = new Velravex.AutoAttackingActorComponent();
    /// <summary>
    /// The three AutoAttackingOnlyWhen markers are distinct types, so an entity can carry any
    /// combination of them, from none to all three, and each one is added or removed on its own.
    /// </summary>
    private static readonly Velravex.AutoAttackingOnlyWhenCooldownReadyComponent autoAttackingOnlyWhenCooldownReadyComponent = new Velravex.AutoAttackingOnlyWhenCooldownReadyComponent();
    private static readonly Velravex.AutoAttackingOnlyWhenHasTargetComponent autoAttackingOnlyWhenHasTargetComponent = new Velravex.AutoAttackingOnlyWhenHasTargetComponent();
    private static readonly Velravex.AutoAttackingOnlyWhenNotMovingComponent autoAttackingOnlyWhenNotMovingComponent = new Velravex.AutoAttackingOnlyWhenNotMovingComponent();
    private static readonly Velravex.BeingResurrectedComponent beingResurrectedComponent = new Velravex.BeingResurrectedComponent();
    private static readonly Velravex.BossAngryComponent bossAngryComponent = new Velravex.BossAngryComponent();
    private static readonly Velravex.BossPresentationFinishedComponent bossPresentationFinishedComponent = new Velravex.BossPresentationFinishedComponent();
    private static readonly Velravex.CameraFollowLowPriorityTargetComponent cameraFollowLowPriorityTargetComponent = new Velravex.CameraFollowLowPriorityTargetComponent();
    private static readonly Velravex.CameraStopFollowingComponent cameraStopFollowingComponent = new Velravex.CameraStopFollowingComponent();
    private static readonly Velravex.ClassSelectorInputConfirmComponent classSelectorInputConfirmComponent = new Velravex.ClassSelectorInputConfirmComponent();
    private static readonly Velravex.ConstantRayActorShowRaysComponent constantRayActorShowRaysComponent = new Velravex.ConstantRayActorShowRaysComponent();
    /// <summary>
    /// The cooldown markers are independent flags. Setting one never clears another, so any
    /// transition between them has to be done explicitly by whoever sets them.
    /// </summary>
    /// <summary>
    /// The dash markers below map to component types declared with Unique. The generator exposes
    /// those as single-entity flags on the context rather than per-entity state.
    /// </summary>
    /// <summary>
    /// The dazed markers are also Unique. At most one entity in the context is expected to carry
    /// each of them at a time.
    /// </summary>
    private static readonly Velravex.DazedComponent dazedComponent = new Velravex.DazedComponent();
    /// <summary>
    /// DazedComponent, DazedIsWakingUpComponent and DazedStartTimerComponent declare no fields (see
    /// DazedComponent.cs), so their shared instances carry nothing entity-specific. Which entity
    /// holds a flag is the only information each one conveys.
    /// </summary>
    private static readonly Velravex.DazedIsWakingUpComponent dazedIsWakingUpComponent = new Velravex.DazedIsWakingUpComponent();
    private static readonly Velravex.DazedStartTimerComponent dazedStartTimerComponent = new Velravex.DazedStartTimerComponent();
    private static readonly Velravex.DelayActionDestroyOnDoneComponent delayActionDestroyOnDoneComponent = new Velravex.DelayActionDestroyOnDoneComponent();
    private static readonly Velravex.DelayActionDoneComponent delayActionDoneComponent = new Velravex.DelayActionDoneComponent();
    /// <summary>
    /// The DestroyOnOwnerDestroyed, DestroyOnOwnerKilled and DestroyOnRoomCompleted markers are
    /// independent of each other and of DestroyedComponent below. These fields only supply
    /// instances; nothing in this class destroys an entity or reacts to any of these conditions.
    /// </summary>
    private static readonly Velravex.DestroyOnOwnerDestroyedComponent destroyOnOwnerDestroyedComponent = new Velravex.DestroyOnOwnerDestroyedComponent();
    private static readonly Velravex.DestroyOnOwnerKilledComponent destroyOnOwnerKilledComponent = new Velravex.DestroyOnOwnerKilledComponent();
    private static readonly Velravex.DestroyOnRoomCompletedComponent destroyOnRoomCompletedComponent = new Velravex.DestroyOnRoomCompletedComponent();
    private static readonly Velravex.DestroyedComponent destroyedComponent = new Velravex.DestroyedComponent();
    private static readonly Velravex.EmptyHitObjectComponent emptyHitObjectComponent = new Velravex.EmptyHitObjectComponent();
    private static readonly Velravex.EnemiesSpawningSpawnNextWaveComponent enemiesSpawningSpawnNextWaveComponent = new Velravex.EnemiesSpawningSpawnNextWaveComponent();
    private static readonly Velravex.EnemyLikeBoxComponent enemyLikeBoxComponent = new Velravex.EnemyLikeBoxComponent();
    /// <summary>
    /// The three Falling markers are separate types. FallingCompletedComponent can be present
    /// without either the affect-on-completed flag or the destroy-on-completed flag, and those two
    /// can both be set on one entity.
    /// </summary>
    private static readonly Velravex.FallingAffectOnCompletedComponent fallingAffectOnCompletedComponent = new Velravex.FallingAffectOnCompletedComponent();
    private static readonly Velravex.FallingCompletedComponent fallingCompletedComponent = new Velravex.FallingCompletedComponent();
    private static readonly Velravex.FallingDestroyOnCompletedComponent fallingDestroyOnCompletedComponent = new Velravex.FallingDestroyOnCompletedComponent();
    private static readonly Velravex.FollowingDestroyFollowedOnOwnerDestroyedComponent followingDestroyFollowedOnOwnerDestroyedComponent = new Velravex.FollowingDestroyFollowedOnOwnerDestroyedComponent();
    private static readonly Velravex.FollowingDestroyOnFollowedDestroyComponent followingDestroyOnFollowedDestroyComponent = new Velravex.FollowingDestroyOnFollowedDestroyComponent();
    private static readonly Velravex.HasNoTargetablesComponent hasNoTargetablesComponent = new Velravex.HasNoTargetablesComponent();
    private static readonly Velravex.HealthDamagedComponent healthDamagedComponent = new Velravex.HealthDamagedComponent();
    private static readonly Velravex.HealthDeadComponent healthDeadComponent = new Velravex.HealthDeadComponent();
    private static readonly Velravex.HeightInAirComponent heightInAirComponent = new Velravex.HeightInAirComponent();
    private static readonly Velravex.HeightNotCollidingComponent heightNotCollidingComponent = new Velravex.HeightNotCollidingComponent();
    private static readonly Velravex.HittingActorComponent hittingActorComponent = new Velravex.HittingActorComponent();
    private static readonly Velravex.HittingAffectComponent hittingAffectComponent = new Velravex.HittingAffectComponent();
    private static readonly Velravex.HittingDestroyOnHitComponent hittingDestroyOnHitComponent = new Velravex.HittingDestroyOnHitComponent();
    private static readonly Velravex.InAirInvincibleComponent inAirInvincibleComponent = new Velravex.InAirInvincibleComponent();
    private static readonly Velravex.InteractableAutoInteractComponent interactableAutoInteractComponent = new Velravex.InteractableAutoInteractComponent();
    /// <summary>
    /// InteractableComponent and InteractableSomeoneInRangeComponent are declared with Game only,
    /// not Unique, so the one instance of each may be attached to many entities at once. This works
    /// because both types have empty bodies.
    /// </summary>
    private static readonly Velravex.InteractableComponent interactableComponent = new Velravex.InteractableComponent();
    private static readonly Velravex.InteractableSomeoneInRangeComponent interactableSomeoneInRangeComponent = new Velravex.InteractableSomeoneInRangeComponent();
    /// <summary>
    /// InventoryDropCurrentComponent and InventoryEquipNextComponent are declared Unique with empty
    /// bodies, so each is a flag with no payload. What is dropped or equipped is not stored in the
    /// marker itself.
    /// </summary>
    private static readonly Velravex.InventoryDropCurrentComponent inventoryDropCurrentComponent = new Velravex.InventoryDropCurrentComponent();
    private static readonly Velravex.InventoryEquipNextComponent inventoryEquipNextComponent = new Velravex.InventoryEquipNextComponent();
    private static readonly Velravex.InventoryUseCurrentComponent inventoryUseCurrentComponent = new Velravex.InventoryUseCurrentComponent();
    private static readonly Velravex.InvincibilityCustomEffectComponent invincibilityCustomEffectComponent = new Velravex.InvincibilityCustomEffectComponent();
    private static readonly Velravex.ManagementReturnToLobbyRequestComponent managementReturnToLobbyRequestComponent = new Velravex.ManagementReturnToLobbyRequestComponent();
    /// <summary>
    /// The four manual-attacking types come from the nested namespace Velravex.ManualAttacking. The
    /// same ordinal order puts ManualAttackInputComponent ahead of ManualAttackingActorComponent,
    /// since uppercase 'I' precedes lowercase 'i'.
    /// </summary>
    private static readonly Velravex.ManualAttacking.ManualAttackInputComponent manualAttackInputComponent = new Velravex.ManualAttacking.ManualAttackInputComponent();
    private static readonly Velravex.ManualAttacking.ManualAttackingActorComponent manualAttackingActorComponent = new Velravex.ManualAttacking.ManualAttackingActorComponent();
    private static readonly Velravex.ManualAttacking.ManualAttackingAllowedComponent manualAttackingAllowedComponent = new Velravex.ManualAttacking.ManualAttackingAllowedComponent();
    private static readonly Velravex.ManualAttacking.ManualAttackingOnlyWhenCooldownReadyComponent manualAttackingOnlyWhenCooldownReadyComponent = new Velravex.ManualAttacking.ManualAttackingOnlyWhenCooldownReadyComponent();
    private static readonly Velravex.MerchantComponent merchantComponent = new Velravex.MerchantComponent();
    /// <summary>
    /// MovableComponent and MovingComponent are separate flags, so having one says nothing about
    /// the other.
    /// </summary>
    private static readonly Velravex.MovableComponent movableComponent = new Velravex.MovableComponent();
    private static readonly Velravex.MovementChangeDirectionOnHitComponent movementChangeDirectionOnHitComponent = new Velravex.MovementChangeDirectionOnHitComponent();
    private static readonly Velravex.MovingComponent movingComponent = new Velravex.MovingComponent();
    private static readonly Velravex.PushingResistantComponent pushingResistantComponent = new Velravex.PushingResistantComponent();
    /// <summary>
    /// ReadyAreaComponent, ReadyAreaAllActorsReadyComponent and ReadyAreaFullyReadyComponent are
    /// three independent flags. Nothing here derives the two readiness markers from each other or
    /// clears them together.
    /// </summary>
    private static readonly Velravex.ReadyAreaAllActorsReadyComponent readyAreaAllActorsReadyComponent = new Velravex.ReadyAreaAllActorsReadyComponent();
    private static readonly Velravex.ReadyAreaComponent readyAreaComponent = new Velravex.ReadyAreaComponent();
    private static readonly Velravex.ReadyAreaFullyReadyComponent readyAreaFullyReadyComponent = new Velravex.ReadyAreaFullyReadyComponent();
    private static readonly Velravex.RoomActivatedComponent roomActivatedComponent = new Velravex.RoomActivatedComponent();
    private static readonly Velravex.RoomCompletedComponent roomCompletedComponent = new Velravex.RoomCompletedComponent();
    /// <summary>
    /// This is the only field whose type sits outside the Velravex namespace, in
    /// RoomCounterComponents, yet it still takes its alphabetical slot among the Room entries.
    /// </summary>
    private static readonly RoomCounterComponents.RoomCounterStartSpawningComponent roomCounterStartSpawningComponent = new RoomCounterComponents.RoomCounterStartSpawningComponent();
    private static readonly Velravex.RoomEntranceActivateComponent roomEntranceActivateComponent = new Velravex.RoomEntranceActivateComponent();
    private static readonly Velravex.RoomEntranceComponent roomEntranceComponent = new Velravex.RoomEntranceComponent();
    /// <summary>
    /// RoomEntranceStartAnimation is the third type listed here without a Component suffix.
    /// </summary>
    private static readonly Velravex.RoomEntranceStartAnimation roomEntranceStartAnimationComponent = new Velravex.RoomEntranceStartAnimation();
    private static readonly Velravex.RoomExitComponent roomExitComponent = new Velravex.RoomExitComponent();
    private static readonly Velravex.RoomExitOpenComponent roomExitOpenComponent = new Velravex.RoomExitOpenComponent();
    private static readonly Velravex.RoomFailedComponent roomFailedComponent = new Velravex.RoomFailedComponent();
    /// <summary>
    /// The type sits in the nested namespace Velravex.RoomLayoutComponents.
    /// </summary>
    private static readonly Velravex.RoomLayoutComponents.RoomLayoutComponent roomLayoutComponent = new Velravex.RoomLayoutComponents.RoomLayoutComponent();
    private static readonly Velravex.RoomLeavingComponent roomLeavingComponent = new Velravex.RoomLeavingComponent();
    private static readonly Velravex.RoomSpawnCompletedComponent roomSpawnCompletedComponent = new Velravex.RoomSpawnCompletedComponent();
    private static readonly Velravex.SkinSwitcherConfirmComponent skinSwitcherConfirmComponent = new Velravex.SkinSwitcherConfirmComponent();
    private static readonly Velravex.SkinSwitcherConfirmDoneComponent skinSwitcherConfirmDoneComponent = new Velravex.SkinSwitcherConfirmDoneComponent();
    private static readonly Velravex.SlowResistantComponent slowResistantComponent = new Velravex.SlowResistantComponent();
    /// <summary>
    /// The special-use markers are flags only. The trigger conditions their names describe are
    /// evaluated elsewhere.
    /// </summary>
    /// <summary>
    /// Stun resistance and stunned are separate Unique flags, so holding both at once is
    /// representable.
    /// </summary>
    /// <summary>
    /// Only the manual targeting mode among the targeting markers is Unique. The others can appear
    /// on many entities.
    /// </summary>
    /// <summary>
    /// The translation markers come from a feature namespace and follow the same shared-instance
    /// scheme.
    /// </summary>
    private static readonly Velravex.Features.Translation.TranslationDoneComponent translationDoneComponent = new Velravex.Features.Translation.TranslationDoneComponent();
    private static readonly Velravex.Features.Translation.TranslationPhysicsTemporaryDisabledComponent translationPhysicsTemporaryDisabledComponent = new Velravex.Features.Translation.TranslationPhysicsTemporaryDisabledComponent();
    /// <summary>
    /// TranslationToPointAffectOnEndComponent and TranslationToPointDestroyOnEndComponent are
    /// separate types, so one entity may carry both, either one or neither.
    /// </summary>
    private static readonly Velravex.Features.Translation.TranslationToPointAffectOnEndComponent translationToPointAffectOnEndComponent = new Velravex.Features.Translation.TranslationToPointAffectOnEndComponent();
    private static readonly Velravex.Features.Translation.TranslationToPointDestroyOnEndComponent translationToPointDestroyOnEndComponent = new Velravex.Features.Translation.TranslationToPointDestroyOnEndComponent();
    /// <summary>
    /// The last field reaches into Velravex.Ui, and its type sorts after the Translation entries
    /// because 'U' follows 'T'.
    /// </summary>
    private static readonly Velravex.Ui.UiLevelsSelectionConfirmComponent uiLevelsSelectionConfirmComponent = new Velravex.Ui.UiLevelsSelectionConfirmComponent();
}
