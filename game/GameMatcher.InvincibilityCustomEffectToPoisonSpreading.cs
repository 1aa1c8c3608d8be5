public sealed partial class GameMatcher {

    /// <summary>
    /// Returns a matcher for every GameEntity that carries the InvincibilityCustomEffect component;
    /// the entity's other components are ignored. The matcher is built on the first read and cached
    /// in a static field. Later reads return that same object, so it can be passed to a context's
    /// GetGroup repeatedly or compared by reference.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InvincibilityCustomEffect {
        get {
            // The field stays null only until the first read. Each later read skips construction,
            // so building the matcher costs something once per process rather than once per call.
            if (_matcherInvincibilityCustomEffect == null) {
                // AllOf is declared to return a narrower matcher interface. The cast to the
                // concrete Entitas.Matcher<GameEntity> is what exposes the writable componentNames
                // field used on the next line. The single index means the matcher requires exactly
                // one component.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InvincibilityCustomEffect);
                // This only affects how the matcher prints itself. With the names array, its
                // string form shows component names rather than bare indices, which makes
                // debugging and group inspection readable. Which entities match is unchanged.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after componentNames is set, so on a single thread no
                // caller can obtain a matcher through this property that is still missing its
                // names.
                _matcherInvincibilityCustomEffect = matcher;
            }

            // On the first call this is the matcher just built; on every later call it is the
            // cached one.
            return _matcherInvincibilityCustomEffect;
        }
    }

    /// <summary>
    /// Matches entities holding InvincibilityElapsedTime. It follows the same lazy, cache-once
    /// pattern as the property above, so repeated reads all yield one shared instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InvincibilityElapsedTime {
        get {
            if (_matcherInvincibilityElapsedTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InvincibilityElapsedTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInvincibilityElapsedTime = matcher;
            }

            return _matcherInvincibilityElapsedTime;
        }
    }

    /// <summary>
    /// Matches entities with the InvincibilitySettings component. To require it together with
    /// another component, pass both matchers to Entitas.Matcher&lt;GameEntity&gt;.AllOf, which
    /// merges their indices into a single matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InvincibilitySettings {
        get {
            if (_matcherInvincibilitySettings == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InvincibilitySettings);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInvincibilitySettings = matcher;
            }

            return _matcherInvincibilitySettings;
        }
    }

    /// <summary>
    /// Matches entities that have ItemCollectionStandView. The index comes from
    /// GameComponentsLookup, so the matcher selects whatever component sits at that position in the
    /// entity's component array.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ItemCollectionStandView {
        get {
            if (_matcherItemCollectionStandView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ItemCollectionStandView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherItemCollectionStandView = matcher;
            }

            return _matcherItemCollectionStandView;
        }
    }

    /// <summary>
    /// Matches any entity holding JumpingView. Because AllOf is given a single index, an entity
    /// qualifies as soon as that one component is present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> JumpingView {
        get {
            if (_matcherJumpingView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.JumpingView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherJumpingView = matcher;
            }

            return _matcherJumpingView;
        }
    }

    /// <summary>
    /// Matches entities with LastOwner. The static cache is shared by every context of GameEntity,
    /// so all systems asking for this matcher receive the same object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LastOwner {
        get {
            if (_matcherLastOwner == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LastOwner);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLastOwner = matcher;
            }

            return _matcherLastOwner;
        }
    }

    /// <summary>
    /// Matches entities carrying LikeCollectView. It is built on first access, just like the
    /// surrounding properties.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LikeCollectView {
        get {
            if (_matcherLikeCollectView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LikeCollectView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLikeCollectView = matcher;
            }

            return _matcherLikeCollectView;
        }
    }

    /// <summary>
    /// Matches entities having LikeCost. The matcher expresses only the presence of the component;
    /// it does not look at the component's values.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LikeCost {
        get {
            if (_matcherLikeCost == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LikeCost);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLikeCost = matcher;
            }

            return _matcherLikeCost;
        }
    }

    /// <summary>
    /// Matches entities holding LikesFameGain. Reading the property again returns the identical
    /// instance rather than building a new one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LikesFameGain {
        get {
            if (_matcherLikesFameGain == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LikesFameGain);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLikesFameGain = matcher;
            }

            return _matcherLikesFameGain;
        }
    }

    /// <summary>
    /// Matches entities with LimitedLifetimeActionDone. For example,
    /// AllOf(GameMatcher.LimitedLifetimeTimer, GameMatcher.LimitedLifetimeActionDone) merges the
    /// two single indices into one matcher that requires both components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LimitedLifetimeActionDone {
        get {
            if (_matcherLimitedLifetimeActionDone == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LimitedLifetimeActionDone);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLimitedLifetimeActionDone = matcher;
            }

            return _matcherLimitedLifetimeActionDone;
        }
    }

    /// <summary>
    /// Matches entities having LimitedLifetimeHitPenalty, with the same lazy construction and
    /// caching as the other properties here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LimitedLifetimeHitPenalty {
        get {
            if (_matcherLimitedLifetimeHitPenalty == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LimitedLifetimeHitPenalty);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLimitedLifetimeHitPenalty = matcher;
            }

            return _matcherLimitedLifetimeHitPenalty;
        }
    }

    /// <summary>
    /// Matches entities that carry LimitedLifetimeTimer. Only the component index taken from
    /// GameComponentsLookup distinguishes this matcher from its neighbours.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LimitedLifetimeTimer {
        get {
            if (_matcherLimitedLifetimeTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LimitedLifetimeTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLimitedLifetimeTimer = matcher;
            }

            return _matcherLimitedLifetimeTimer;
        }
    }

    /// <summary>
    /// Matches entities with LimitedLifetimeView. Its string form lists that component's name,
    /// because componentNames is set before the matcher is cached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LimitedLifetimeView {
        get {
            if (_matcherLimitedLifetimeView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LimitedLifetimeView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLimitedLifetimeView = matcher;
            }

            return _matcherLimitedLifetimeView;
        }
    }

    /// <summary>
    /// Matches entities holding the Line component, regardless of which other components they have.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Line {
        get {
            if (_matcherLine == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Line);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLine = matcher;
            }

            return _matcherLine;
        }
    }

    /// <summary>
    /// Matches entities with LineView. Handing this same instance to GetGroup on each call lets a
    /// context reuse the group it already built for this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LineView {
        get {
            if (_matcherLineView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LineView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLineView = matcher;
            }

            return _matcherLineView;
        }
    }

    /// <summary>
    /// Matches entities carrying LootView. It is created on first read and reused after that.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LootView {
        get {
            if (_matcherLootView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LootView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLootView = matcher;
            }

            return _matcherLootView;
        }
    }

    /// <summary>
    /// Matches entities with LowHpBonusView. It requires only this single component index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LowHpBonusView {
        get {
            if (_matcherLowHpBonusView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LowHpBonusView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLowHpBonusView = matcher;
            }

            return _matcherLowHpBonusView;
        }
    }

    /// <summary>
    /// Matches entities holding LowHpDamageBonus. To require it alongside LowHpFreqBonus, combine
    /// both matchers with AllOf rather than editing this property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LowHpDamageBonus {
        get {
            if (_matcherLowHpDamageBonus == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LowHpDamageBonus);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLowHpDamageBonus = matcher;
            }

            return _matcherLowHpDamageBonus;
        }
    }

    /// <summary>
    /// Matches entities having LowHpFreqBonus, built and cached the same way as the other
    /// properties.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LowHpFreqBonus {
        get {
            if (_matcherLowHpFreqBonus == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LowHpFreqBonus);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLowHpFreqBonus = matcher;
            }

            return _matcherLowHpFreqBonus;
        }
    }

    /// <summary>
    /// Matches entities carrying ManagementChangeRoomRequest. Presence of the component alone is
    /// enough for a match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ManagementChangeRoomRequest {
        get {
            if (_matcherManagementChangeRoomRequest == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ManagementChangeRoomRequest);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherManagementChangeRoomRequest = matcher;
            }

            return _matcherManagementChangeRoomRequest;
        }
    }

    /// <summary>
    /// Matches entities with ManagementReturnToLobbyRequest. The cached instance is shared across
    /// all callers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ManagementReturnToLobbyRequest {
        get {
            if (_matcherManagementReturnToLobbyRequest == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ManagementReturnToLobbyRequest);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherManagementReturnToLobbyRequest = matcher;
            }

            return _matcherManagementReturnToLobbyRequest;
        }
    }

    /// <summary>
    /// Matches entities holding ManualAttackInput. Its index comes from
    /// GameComponentsLookup.ManualAttackInput, so it stays in step with that lookup table.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ManualAttackInput {
        get {
            if (_matcherManualAttackInput == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ManualAttackInput);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherManualAttackInput = matcher;
            }

            return _matcherManualAttackInput;
        }
    }

    /// <summary>
    /// Matches entities having ManualAttackingActor, using the same lazy null-check and cache as
    /// every property in this class.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ManualAttackingActor {
        get {
            if (_matcherManualAttackingActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ManualAttackingActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherManualAttackingActor = matcher;
            }

            return _matcherManualAttackingActor;
        }
    }

    /// <summary>
    /// Matches entities carrying ManualAttackingAllowed. Any entity that has the component
    /// qualifies.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ManualAttackingAllowed {
        get {
            if (_matcherManualAttackingAllowed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ManualAttackingAllowed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherManualAttackingAllowed = matcher;
            }

            return _matcherManualAttackingAllowed;
        }
    }

    /// <summary>
    /// Matches entities with ManualAttackingOnlyWhenCooldownReady. Like the rest, it is a
    /// single-index AllOf matcher that is cached once built.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ManualAttackingOnlyWhenCooldownReady {
        get {
            if (_matcherManualAttackingOnlyWhenCooldownReady == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ManualAttackingOnlyWhenCooldownReady);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherManualAttackingOnlyWhenCooldownReady = matcher;
            }

            return _matcherManualAttackingOnlyWhenCooldownReady;
        }
    }

    /// <summary>
    /// Matches entities holding the Merchant component. To select merchants that also have a view,
    /// combine this with MerchantView through AllOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Merchant {
        get {
            if (_matcherMerchant == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Merchant);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMerchant = matcher;
            }

            return _matcherMerchant;
        }
    }

    /// <summary>
    /// Matches entities having MerchantView. It is built on first access and returned unchanged
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MerchantView {
        get {
            if (_matcherMerchantView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MerchantView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMerchantView = matcher;
            }

            return _matcherMerchantView;
        }
    }

    /// <summary>
    /// Matches entities with the Mine component, regardless of any other components on them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Mine {
        get {
            if (_matcherMine == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Mine);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMine = matcher;
            }

            return _matcherMine;
        }
    }

    /// <summary>
    /// Matches entities carrying MineSource. The names array attached here only affects how the
    /// matcher is printed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MineSource {
        get {
            if (_matcherMineSource == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MineSource);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMineSource = matcher;
            }

            return _matcherMineSource;
        }
    }

    /// <summary>
    /// Matches entities holding Movable. For example, AllOf(GameMatcher.Movable,
    /// GameMatcher.MovementDirection) gives a matcher that requires both components' indices.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Movable {
        get {
            if (_matcherMovable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Movable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovable = matcher;
            }

            return _matcherMovable;
        }
    }

    /// <summary>
    /// Matches entities with MovementChangeDirectionOnHit, built lazily and cached like its
    /// neighbours.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovementChangeDirectionOnHit {
        get {
            if (_matcherMovementChangeDirectionOnHit == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovementChangeDirectionOnHit);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovementChangeDirectionOnHit = matcher;
            }

            return _matcherMovementChangeDirectionOnHit;
        }
    }

    /// <summary>
    /// Matches entities having MovementDefaultForce. Presence of this one component is the whole
    /// condition.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovementDefaultForce {
        get {
            if (_matcherMovementDefaultForce == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovementDefaultForce);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovementDefaultForce = matcher;
            }

            return _matcherMovementDefaultForce;
        }
    }

    /// <summary>
    /// Matches entities holding MovementDestination. Repeated reads return the same instance, which
    /// keeps group lookups consistent.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovementDestination {
        get {
            if (_matcherMovementDestination == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovementDestination);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovementDestination = matcher;
            }

            return _matcherMovementDestination;
        }
    }

    /// <summary>
    /// Matches entities carrying MovementDirection. Its component index is read from
    /// GameComponentsLookup.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovementDirection {
        get {
            if (_matcherMovementDirection == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovementDirection);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovementDirection = matcher;
            }

            return _matcherMovementDirection;
        }
    }

    /// <summary>
    /// Matches entities with MovementForce. Requiring MovementForceMultiplier as well needs a
    /// combined AllOf matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovementForce {
        get {
            if (_matcherMovementForce == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovementForce);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovementForce = matcher;
            }

            return _matcherMovementForce;
        }
    }

    /// <summary>
    /// Matches entities having MovementForceMultiplier, following the same lazy-cache pattern.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovementForceMultiplier {
        get {
            if (_matcherMovementForceMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovementForceMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovementForceMultiplier = matcher;
            }

            return _matcherMovementForceMultiplier;
        }
    }

    /// <summary>
    /// Matches entities holding MovementView. Any other components on the entity do not affect the
    /// match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovementView {
        get {
            if (_matcherMovementView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovementView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovementView = matcher;
            }

            return _matcherMovementView;
        }
    }

    /// <summary>
    /// Matches entities with the Moving component. The matcher is built once and shared by every
    /// caller.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Moving {
        get {
            if (_matcherMoving == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Moving);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMoving = matcher;
            }

            return _matcherMoving;
        }
    }

    /// <summary>
    /// Matches entities carrying MultipliersAttackSpeed. Its printed form names that component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MultipliersAttackSpeed {
        get {
            if (_matcherMultipliersAttackSpeed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MultipliersAttackSpeed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMultipliersAttackSpeed = matcher;
            }

            return _matcherMultipliersAttackSpeed;
        }
    }

    /// <summary>
    /// Matches entities having NoTargetablesUpdateTimer, as a single-index AllOf matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> NoTargetablesUpdateTimer {
        get {
            if (_matcherNoTargetablesUpdateTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.NoTargetablesUpdateTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherNoTargetablesUpdateTimer = matcher;
            }

            return _matcherNoTargetablesUpdateTimer;
        }
    }

    /// <summary>
    /// Matches entities holding NoWeaponView. It is created on first read and returned unchanged
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> NoWeaponView {
        get {
            if (_matcherNoWeaponView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.NoWeaponView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherNoWeaponView = matcher;
            }

            return _matcherNoWeaponView;
        }
    }

    /// <summary>
    /// Matches entities with OneTimeActivationPerks. Only the presence of the component is tested,
    /// not its contents.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OneTimeActivationPerks {
        get {
            if (_matcherOneTimeActivationPerks == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OneTimeActivationPerks);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOneTimeActivationPerks = matcher;
            }

            return _matcherOneTimeActivationPerks;
        }
    }

    /// <summary>
    /// Matches entities carrying the Owner component. It has the same construction path as
    /// LastOwner, differing only in the index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Owner {
        get {
            if (_matcherOwner == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Owner);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOwner = matcher;
            }

            return _matcherOwner;
        }
    }

    /// <summary>
    /// Matches entities having ParticleSizeSetterView, built lazily like the others.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ParticleSizeSetterView {
        get {
            if (_matcherParticleSizeSetterView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ParticleSizeSetterView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherParticleSizeSetterView = matcher;
            }

            return _matcherParticleSizeSetterView;
        }
    }

    /// <summary>
    /// Matches entities holding PendingAction. The cached reference keeps the same matcher across
    /// frames.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PendingAction {
        get {
            if (_matcherPendingAction == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PendingAction);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPendingAction = matcher;
            }

            return _matcherPendingAction;
        }
    }

    /// <summary>
    /// Matches entities with PerkAwarder. Combine it with PerkAwarderView or the other PerkAwarder
    /// matchers through AllOf when both components are needed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerkAwarder {
        get {
            if (_matcherPerkAwarder == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerkAwarder);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerkAwarder = matcher;
            }

            return _matcherPerkAwarder;
        }
    }

    /// <summary>
    /// Matches entities carrying PerkAwarderContainer, as a single-index matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerkAwarderContainer {
        get {
            if (_matcherPerkAwarderContainer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerkAwarderContainer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerkAwarderContainer = matcher;
            }

            return _matcherPerkAwarderContainer;
        }
    }

    /// <summary>
    /// Matches entities having PerkAwarderInterestedActors. It is built on first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerkAwarderInterestedActors {
        get {
            if (_matcherPerkAwarderInterestedActors == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerkAwarderInterestedActors);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerkAwarderInterestedActors = matcher;
            }

            return _matcherPerkAwarderInterestedActors;
        }
    }

    /// <summary>
    /// Matches entities holding PerkAwarderLockOnActor. The instance is shared through its static
    /// field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerkAwarderLockOnActor {
        get {
            if (_matcherPerkAwarderLockOnActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerkAwarderLockOnActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerkAwarderLockOnActor = matcher;
            }

            return _matcherPerkAwarderLockOnActor;
        }
    }

    /// <summary>
    /// Matches entities with PerkAwarderResolve. An entity qualifies as soon as that component is
    /// present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerkAwarderResolve {
        get {
            if (_matcherPerkAwarderResolve == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerkAwarderResolve);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerkAwarderResolve = matcher;
            }

            return _matcherPerkAwarderResolve;
        }
    }

    /// <summary>
    /// Matches entities carrying PerkAwarderView, following the same caching pattern.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerkAwarderView {
        get {
            if (_matcherPerkAwarderView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerkAwarderView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerkAwarderView = matcher;
            }

            return _matcherPerkAwarderView;
        }
    }

    /// <summary>
    /// Matches entities having PerkBuffFlag. Only that one component index is required.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerkBuffFlag {
        get {
            if (_matcherPerkBuffFlag == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerkBuffFlag);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerkBuffFlag = matcher;
            }

            return _matcherPerkBuffFlag;
        }
    }

    /// <summary>
    /// Matches entities holding the Perk component, regardless of anything else on them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Perk {
        get {
            if (_matcherPerk == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Perk);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerk = matcher;
            }

            return _matcherPerk;
        }
    }

    /// <summary>
    /// Matches entities with PerksStand. Pair it with PerksStandView through AllOf to require both.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerksStand {
        get {
            if (_matcherPerksStand == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerksStand);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerksStand = matcher;
            }

            return _matcherPerksStand;
        }
    }

    /// <summary>
    /// Matches entities carrying PerksStandView, created once and then reused.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PerksStandView {
        get {
            if (_matcherPerksStandView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PerksStandView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPerksStandView = matcher;
            }

            return _matcherPerksStandView;
        }
    }

    /// <summary>
    /// Matches entities having Piercing. The names array affects only the matcher's string output.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Piercing {
        get {
            if (_matcherPiercing == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Piercing);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPiercing = matcher;
            }

            return _matcherPiercing;
        }
    }

    /// <summary>
    /// Matches entities holding PlayerCharacterClass, as a single-index AllOf matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlayerCharacterClass {
        get {
            if (_matcherPlayerCharacterClass == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayerCharacterClass);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayerCharacterClass = matcher;
            }

            return _matcherPlayerCharacterClass;
        }
    }

    /// <summary>
    /// Matches entities with PlayerColor. It is built lazily on first access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlayerColor {
        get {
            if (_matcherPlayerColor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayerColor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayerColor = matcher;
            }

            return _matcherPlayerColor;
        }
    }

    /// <summary>
    /// Matches entities carrying the Player component. Every caller receives the same cached
    /// instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Player {
        get {
            if (_matcherPlayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Player);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayer = matcher;
            }

            return _matcherPlayer;
        }
    }

    /// <summary>
    /// Matches entities having PlayerFactory. Its index is taken from GameComponentsLookup.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlayerFactory {
        get {
            if (_matcherPlayerFactory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayerFactory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayerFactory = matcher;
            }

            return _matcherPlayerFactory;
        }
    }

    /// <summary>
    /// Matches entities holding PlayerFight, using the same null-check and cache as the rest.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlayerFight {
        get {
            if (_matcherPlayerFight == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayerFight);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayerFight = matcher;
            }

            return _matcherPlayerFight;
        }
    }

    /// <summary>
    /// Matches entities with PlayerMobFactory. The presence of that component alone decides a
    /// match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlayerMobFactory {
        get {
            if (_matcherPlayerMobFactory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayerMobFactory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayerMobFactory = matcher;
            }

            return _matcherPlayerMobFactory;
        }
    }

    /// <summary>
    /// Matches entities carrying PointerAimAngleOffset, built once and reused.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PointerAimAngleOffset {
        get {
            if (_matcherPointerAimAngleOffset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PointerAimAngleOffset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPointerAimAngleOffset = matcher;
            }

            return _matcherPointerAimAngleOffset;
        }
    }

    /// <summary>
    /// Matches entities having PointerChain. To require it with Pointer, merge the two matchers
    /// through AllOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PointerChain {
        get {
            if (_matcherPointerChain == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PointerChain);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPointerChain = matcher;
            }

            return _matcherPointerChain;
        }
    }

    /// <summary>
    /// Matches entities holding the Pointer component, regardless of other components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Pointer {
        get {
            if (_matcherPointer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Pointer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPointer = matcher;
            }

            return _matcherPointer;
        }
    }

    /// <summary>
    /// Matches entities with PointerForRay, as a lazily cached single-index matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PointerForRay {
        get {
            if (_matcherPointerForRay == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PointerForRay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPointerForRay = matcher;
            }

            return _matcherPointerForRay;
        }
    }

    /// <summary>
    /// Matches entities carrying PoisonArea. Repeated reads return the identical object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PoisonArea {
        get {
            if (_matcherPoisonArea == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PoisonArea);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPoisonArea = matcher;
            }

            return _matcherPoisonArea;
        }
    }

    /// <summary>
    /// Matches entities having PoisonDamage. Its string form names that component because
    /// componentNames is attached before caching.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PoisonDamage {
        get {
            if (_matcherPoisonDamage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PoisonDamage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPoisonDamage = matcher;
            }

            return _matcherPoisonDamage;
        }
    }

    /// <summary>
    /// Matches entities holding PoisonSpreading. It is built on first access and shared afterwards,
    /// like every matcher in this class.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PoisonSpreading {
        get {
            if (_matcherPoisonSpreading == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PoisonSpreading);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPoisonSpreading = matcher;
            }

            return _matcherPoisonSpreading;
        }
    }
}
