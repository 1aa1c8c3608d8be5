public sealed partial class GameMatcher {

    /// <summary>
    /// Returns one shared matcher for entities holding the component at index 10. It is built on
    /// the first read and kept in _matcherActorEnteredRoom, so every later read returns that same
    /// instance. The literal 10 selects whatever component sits at position 10 of the game
    /// component indices.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ActorEnteredRoom {
        get {
            // A null field means the property has not been read yet. The check runs on every read,
            // but the matcher is built only until the field has been set.
            if (_matcherActorEnteredRoom == null) {
                // AllOf with a single index gives a matcher that accepts an entity only when that
                // one component is present. The cast to the concrete Matcher type is needed
                // because componentNames can't be set through the IMatcher interface.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(10);
                // The name table lets the matcher print component names instead of bare indices
                // when it is turned into a string. It does not change which entities match.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after componentNames is set, so the cached instance
                // always carries the name table.
                _matcherActorEnteredRoom = matcher;
            }

            // The first read and all later reads return the same object from the field.
            return _matcherActorEnteredRoom;
        }
    }

    /// <summary>
    /// Lazily builds a matcher for entities that have the ActorExitRoom component and caches it in
    /// _matcherActorExitRoom. It uses the same create-once, name-then-store sequence as
    /// ActorEnteredRoom.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ActorExitRoom {
        get {
            if (_matcherActorExitRoom == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ActorExitRoom);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherActorExitRoom = matcher;
            }

            return _matcherActorExitRoom;
        }
    }

    /// <summary>
    /// Returns a cached AllOf matcher over the single ActorGotPerkOnThisLevel index. An entity
    /// matches only while that component is attached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ActorGotPerkOnThisLevel {
        get {
            if (_matcherActorGotPerkOnThisLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ActorGotPerkOnThisLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherActorGotPerkOnThisLevel = matcher;
            }

            return _matcherActorGotPerkOnThisLevel;
        }
    }

    /// <summary>
    /// Matcher for entities carrying ActorOwnerId. It is created on first access and then reused
    /// from _matcherActorOwnerId.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ActorOwnerId {
        get {
            if (_matcherActorOwnerId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ActorOwnerId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherActorOwnerId = matcher;
            }

            return _matcherActorOwnerId;
        }
    }

    /// <summary>
    /// Selects entities with the AdditionalAttacks component. The instance is built once, given the
    /// shared name table, and returned from the cache afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdditionalAttacks {
        get {
            if (_matcherAdditionalAttacks == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdditionalAttacks);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdditionalAttacks = matcher;
            }

            return _matcherAdditionalAttacks;
        }
    }

    /// <summary>
    /// Caches an AllOf matcher for AffectHitFromPosition. Entities without that component are never
    /// accepted by it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectHitFromPosition {
        get {
            if (_matcherAffectHitFromPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectHitFromPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectHitFromPosition = matcher;
            }

            return _matcherAffectHitFromPosition;
        }
    }

    /// <summary>
    /// Single-component matcher for AffectRequest. It is stored in _matcherAffectRequest after the
    /// first read, so repeated reads allocate nothing new.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectRequest {
        get {
            if (_matcherAffectRequest == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectRequest);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectRequest = matcher;
            }

            return _matcherAffectRequest;
        }
    }

    /// <summary>
    /// Lazily created matcher keyed on the AffectingArea index from GameComponentsLookup.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingArea {
        get {
            if (_matcherAffectingArea == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingArea);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingArea = matcher;
            }

            return _matcherAffectingArea;
        }
    }

    /// <summary>
    /// Matches entities that have AffectingEmptyTarget. It is built once and then returned from
    /// _matcherAffectingEmptyTarget.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingEmptyTarget {
        get {
            if (_matcherAffectingEmptyTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingEmptyTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingEmptyTarget = matcher;
            }

            return _matcherAffectingEmptyTarget;
        }
    }

    /// <summary>
    /// Returns the cached matcher for AffectingLastTarget and creates it on the first call only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingLastTarget {
        get {
            if (_matcherAffectingLastTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingLastTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingLastTarget = matcher;
            }

            return _matcherAffectingLastTarget;
        }
    }

    /// <summary>
    /// AllOf matcher over the AffectingOverTime index. Like the others, it is assigned to its field
    /// only after its componentNames are set.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingOverTime {
        get {
            if (_matcherAffectingOverTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingOverTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingOverTime = matcher;
            }

            return _matcherAffectingOverTime;
        }
    }

    /// <summary>
    /// Matcher for entities holding AffectingOverTimeElapsedTickDuration. It is created lazily and
    /// reused from its static field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingOverTimeElapsedTickDuration {
        get {
            if (_matcherAffectingOverTimeElapsedTickDuration == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingOverTimeElapsedTickDuration);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingOverTimeElapsedTickDuration = matcher;
            }

            return _matcherAffectingOverTimeElapsedTickDuration;
        }
    }

    /// <summary>
    /// Builds, on first access, a matcher for AffectingOverTimeElapsedTotalDuration and returns the
    /// same object on every later access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingOverTimeElapsedTotalDuration {
        get {
            if (_matcherAffectingOverTimeElapsedTotalDuration == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingOverTimeElapsedTotalDuration);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingOverTimeElapsedTotalDuration = matcher;
            }

            return _matcherAffectingOverTimeElapsedTotalDuration;
        }
    }

    /// <summary>
    /// Cached single-index matcher for AffectingOverTimeReady. An entity matches only while that
    /// component is present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingOverTimeReady {
        get {
            if (_matcherAffectingOverTimeReady == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingOverTimeReady);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingOverTimeReady = matcher;
            }

            return _matcherAffectingOverTimeReady;
        }
    }

    /// <summary>
    /// Matches the AffectingOverTimeSingleTarget component. The instance lives in
    /// _matcherAffectingOverTimeSingleTarget once it is built.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AffectingOverTimeSingleTarget {
        get {
            if (_matcherAffectingOverTimeSingleTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AffectingOverTimeSingleTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAffectingOverTimeSingleTarget = matcher;
            }

            return _matcherAffectingOverTimeSingleTarget;
        }
    }

    /// <summary>
    /// Lazily constructed AllOf matcher for AfterGameInvincible, shared by every caller after the
    /// first.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AfterGameInvincible {
        get {
            if (_matcherAfterGameInvincible == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AfterGameInvincible);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAfterGameInvincible = matcher;
            }

            return _matcherAfterGameInvincible;
        }
    }

    /// <summary>
    /// Returns a matcher accepting entities with AimingActorAimAllowed. The field is null until the
    /// first read creates it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AimingActorAimAllowed {
        get {
            if (_matcherAimingActorAimAllowed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AimingActorAimAllowed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAimingActorAimAllowed = matcher;
            }

            return _matcherAimingActorAimAllowed;
        }
    }

    /// <summary>
    /// Single-component matcher for AimingActorUpdateViewAllowed. It is built once with the
    /// lookup's name table attached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AimingActorUpdateViewAllowed {
        get {
            if (_matcherAimingActorUpdateViewAllowed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AimingActorUpdateViewAllowed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAimingActorUpdateViewAllowed = matcher;
            }

            return _matcherAimingActorUpdateViewAllowed;
        }
    }

    /// <summary>
    /// Caches an AllOf matcher for AimingCurrentPosition in _matcherAimingCurrentPosition.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AimingCurrentPosition {
        get {
            if (_matcherAimingCurrentPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AimingCurrentPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAimingCurrentPosition = matcher;
            }

            return _matcherAimingCurrentPosition;
        }
    }

    /// <summary>
    /// Matcher keyed on AimingLayerMask. It is created on first access and returned unchanged
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AimingLayerMask {
        get {
            if (_matcherAimingLayerMask == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AimingLayerMask);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAimingLayerMask = matcher;
            }

            return _matcherAimingLayerMask;
        }
    }

    /// <summary>
    /// Lazily builds the matcher for AimingViewTarget, so entities qualify only when that component
    /// is attached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AimingViewTarget {
        get {
            if (_matcherAimingViewTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AimingViewTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAimingViewTarget = matcher;
            }

            return _matcherAimingViewTarget;
        }
    }

    /// <summary>
    /// AllOf matcher for AreaOfInterestActorsInside. It is stored after its names are assigned and
    /// reused on every later read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AreaOfInterestActorsInside {
        get {
            if (_matcherAreaOfInterestActorsInside == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AreaOfInterestActorsInside);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAreaOfInterestActorsInside = matcher;
            }

            return _matcherAreaOfInterestActorsInside;
        }
    }

    /// <summary>
    /// Returns the cached matcher for the AreaOfInterest component and creates it the first time
    /// only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AreaOfInterest {
        get {
            if (_matcherAreaOfInterest == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AreaOfInterest);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAreaOfInterest = matcher;
            }

            return _matcherAreaOfInterest;
        }
    }

    /// <summary>
    /// Shared matcher for entities holding the component at index 33. It is created on first read
    /// and kept in _matcherAreaOfInterestView.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AreaOfInterestView {
        get {
            if (_matcherAreaOfInterestView == null) {
                // The literal 33 is passed directly as the component index. The matcher therefore
                // follows position 33 of the component indices, whatever component occupies it.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(33);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAreaOfInterestView = matcher;
            }

            return _matcherAreaOfInterestView;
        }
    }

    /// <summary>
    /// Matcher for AttackAimPositionAngleOffset, built once and returned from its static field
    /// thereafter.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackAimPositionAngleOffset {
        get {
            if (_matcherAttackAimPositionAngleOffset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackAimPositionAngleOffset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackAimPositionAngleOffset = matcher;
            }

            return _matcherAttackAimPositionAngleOffset;
        }
    }

    /// <summary>
    /// Caches a single-index matcher for AttackBodyView. Entities without that component never
    /// match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackBodyView {
        get {
            if (_matcherAttackBodyView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackBodyView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackBodyView = matcher;
            }

            return _matcherAttackBodyView;
        }
    }

    /// <summary>
    /// Lazily created AllOf matcher over the Attack index from GameComponentsLookup.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Attack {
        get {
            if (_matcherAttack == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Attack);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttack = matcher;
            }

            return _matcherAttack;
        }
    }

    /// <summary>
    /// Matches entities that carry AttackDirectionAngleOffset. The first read builds the matcher
    /// and later reads reuse it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackDirectionAngleOffset {
        get {
            if (_matcherAttackDirectionAngleOffset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackDirectionAngleOffset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackDirectionAngleOffset = matcher;
            }

            return _matcherAttackDirectionAngleOffset;
        }
    }

    /// <summary>
    /// Returns the cached matcher for AttackDirection and creates it only while
    /// _matcherAttackDirection is still null.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackDirection {
        get {
            if (_matcherAttackDirection == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackDirection);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackDirection = matcher;
            }

            return _matcherAttackDirection;
        }
    }

    /// <summary>
    /// Single-component matcher for AttackDropReady, with the shared componentNames table attached
    /// before caching.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackDropReady {
        get {
            if (_matcherAttackDropReady == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackDropReady);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackDropReady = matcher;
            }

            return _matcherAttackDropReady;
        }
    }

    /// <summary>
    /// AllOf matcher over AttackIgnoreBuffs. The same instance is handed to every caller once it
    /// exists.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackIgnoreBuffs {
        get {
            if (_matcherAttackIgnoreBuffs == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackIgnoreBuffs);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackIgnoreBuffs = matcher;
            }

            return _matcherAttackIgnoreBuffs;
        }
    }

    /// <summary>
    /// Lazily builds the matcher for AttackPatternValuesMultiplier and stores it in its static
    /// field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackPatternValuesMultiplier {
        get {
            if (_matcherAttackPatternValuesMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackPatternValuesMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackPatternValuesMultiplier = matcher;
            }

            return _matcherAttackPatternValuesMultiplier;
        }
    }

    /// <summary>
    /// Matcher for AttackPositionOffset. It is created on the first call and reused on every later
    /// call.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackPositionOffset {
        get {
            if (_matcherAttackPositionOffset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackPositionOffset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackPositionOffset = matcher;
            }

            return _matcherAttackPositionOffset;
        }
    }

    /// <summary>
    /// Caches an AllOf matcher keyed on AttackTargetPosition.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackTargetPosition {
        get {
            if (_matcherAttackTargetPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackTargetPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackTargetPosition = matcher;
            }

            return _matcherAttackTargetPosition;
        }
    }

    /// <summary>
    /// Returns the shared matcher for entities with AttackingActor, building it on first access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingActor {
        get {
            if (_matcherAttackingActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingActor = matcher;
            }

            return _matcherAttackingActor;
        }
    }

    /// <summary>
    /// Single-index matcher for AttackingActorView. It is stored in _matcherAttackingActorView
    /// after its names are set.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingActorView {
        get {
            if (_matcherAttackingActorView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingActorView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingActorView = matcher;
            }

            return _matcherAttackingActorView;
        }
    }

    /// <summary>
    /// Matches entities holding AttackingAdditionalAttack. The matcher is created lazily and then
    /// returned from the cache.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingAdditionalAttack {
        get {
            if (_matcherAttackingAdditionalAttack == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingAdditionalAttack);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingAdditionalAttack = matcher;
            }

            return _matcherAttackingAdditionalAttack;
        }
    }

    /// <summary>
    /// AllOf matcher for AttackingAttackAnimationInfo, built once and shared afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingAttackAnimationInfo {
        get {
            if (_matcherAttackingAttackAnimationInfo == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingAttackAnimationInfo);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingAttackAnimationInfo = matcher;
            }

            return _matcherAttackingAttackAnimationInfo;
        }
    }

    /// <summary>
    /// Lazily created matcher keyed on AttackingAttackLayer.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingAttackLayer {
        get {
            if (_matcherAttackingAttackLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingAttackLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingAttackLayer = matcher;
            }

            return _matcherAttackingAttackLayer;
        }
    }

    /// <summary>
    /// Returns the cached matcher for AttackingAttackPerformed. An entity matches only while that
    /// component is present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingAttackPerformed {
        get {
            if (_matcherAttackingAttackPerformed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingAttackPerformed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingAttackPerformed = matcher;
            }

            return _matcherAttackingAttackPerformed;
        }
    }

    /// <summary>
    /// Matcher over the AttackingAttackType index. It is constructed on the first read and reused
    /// from its field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingAttackType {
        get {
            if (_matcherAttackingAttackType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingAttackType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingAttackType = matcher;
            }

            return _matcherAttackingAttackType;
        }
    }

    /// <summary>
    /// Caches a single-component matcher for AttackingAttackViewPrefab with the lookup's names
    /// attached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingAttackViewPrefab {
        get {
            if (_matcherAttackingAttackViewPrefab == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingAttackViewPrefab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingAttackViewPrefab = matcher;
            }

            return _matcherAttackingAttackViewPrefab;
        }
    }

    /// <summary>
    /// AllOf matcher for AttackingBounce. It is created once and then returned as the same
    /// instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingBounce {
        get {
            if (_matcherAttackingBounce == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingBounce);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingBounce = matcher;
            }

            return _matcherAttackingBounce;
        }
    }

    /// <summary>
    /// Lazily builds the matcher for AttackingBounceOrigin and keeps it in
    /// _matcherAttackingBounceOrigin.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingBounceOrigin {
        get {
            if (_matcherAttackingBounceOrigin == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingBounceOrigin);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingBounceOrigin = matcher;
            }

            return _matcherAttackingBounceOrigin;
        }
    }

    /// <summary>
    /// Matches entities that carry AttackingBuffFlag. The field stays null until the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingBuffFlag {
        get {
            if (_matcherAttackingBuffFlag == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingBuffFlag);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingBuffFlag = matcher;
            }

            return _matcherAttackingBuffFlag;
        }
    }

    /// <summary>
    /// Returns a shared matcher for AttackingBuffs, constructing it only on the first access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingBuffs {
        get {
            if (_matcherAttackingBuffs == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingBuffs);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingBuffs = matcher;
            }

            return _matcherAttackingBuffs;
        }
    }

    /// <summary>
    /// Single-index matcher for AttackingConeAngle, cached after the first build.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingConeAngle {
        get {
            if (_matcherAttackingConeAngle == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingConeAngle);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingConeAngle = matcher;
            }

            return _matcherAttackingConeAngle;
        }
    }

    /// <summary>
    /// AllOf matcher keyed on AttackingConstantRay. Later reads skip construction and return the
    /// stored object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingConstantRay {
        get {
            if (_matcherAttackingConstantRay == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingConstantRay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingConstantRay = matcher;
            }

            return _matcherAttackingConstantRay;
        }
    }

    /// <summary>
    /// Lazily created matcher for the AttackingDamage component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingDamage {
        get {
            if (_matcherAttackingDamage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingDamage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingDamage = matcher;
            }

            return _matcherAttackingDamage;
        }
    }

    /// <summary>
    /// Matcher for AttackingDelay. It is built on first read and returned from
    /// _matcherAttackingDelay afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingDelay {
        get {
            if (_matcherAttackingDelay == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingDelay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingDelay = matcher;
            }

            return _matcherAttackingDelay;
        }
    }

    /// <summary>
    /// Caches an AllOf matcher for AttackingDelayElapsedTime. An entity qualifies only while that
    /// component is attached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingDelayElapsedTime {
        get {
            if (_matcherAttackingDelayElapsedTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingDelayElapsedTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingDelayElapsedTime = matcher;
            }

            return _matcherAttackingDelayElapsedTime;
        }
    }

    /// <summary>
    /// Returns the cached matcher for AttackingDrop and creates it while its field is still null.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingDrop {
        get {
            if (_matcherAttackingDrop == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingDrop);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingDrop = matcher;
            }

            return _matcherAttackingDrop;
        }
    }

    /// <summary>
    /// Single-component matcher for AttackingMeleeHitView, built once with the name table set.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingMeleeHitView {
        get {
            if (_matcherAttackingMeleeHitView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingMeleeHitView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingMeleeHitView = matcher;
            }

            return _matcherAttackingMeleeHitView;
        }
    }

    /// <summary>
    /// AllOf matcher over AttackingPerformAttack. It is shared by every caller after the first.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingPerformAttack {
        get {
            if (_matcherAttackingPerformAttack == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingPerformAttack);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingPerformAttack = matcher;
            }

            return _matcherAttackingPerformAttack;
        }
    }

    /// <summary>
    /// Lazily builds the matcher for AttackingPointerAllowed and stores it for reuse.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingPointerAllowed {
        get {
            if (_matcherAttackingPointerAllowed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingPointerAllowed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingPointerAllowed = matcher;
            }

            return _matcherAttackingPointerAllowed;
        }
    }

    /// <summary>
    /// Matches entities holding AttackingPointerAllowedOnlyWhenAttacking. It is created on first
    /// access and then returned from the cache.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingPointerAllowedOnlyWhenAttacking {
        get {
            if (_matcherAttackingPointerAllowedOnlyWhenAttacking == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingPointerAllowedOnlyWhenAttacking);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingPointerAllowedOnlyWhenAttacking = matcher;
            }

            return _matcherAttackingPointerAllowedOnlyWhenAttacking;
        }
    }

    /// <summary>
    /// Shared matcher for entities with the component at index 63. It is built lazily and kept in
    /// _matcherAttackingPointerConeViewPrefab.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingPointerConeViewPrefab {
        get {
            if (_matcherAttackingPointerConeViewPrefab == null) {
                // Index 63 is given as a literal, so the matcher depends on whatever component
                // occupies that position among the game component indices.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(63);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingPointerConeViewPrefab = matcher;
            }

            return _matcherAttackingPointerConeViewPrefab;
        }
    }

    /// <summary>
    /// AllOf matcher for AttackingPointerViewPrefab, constructed once and reused from its static
    /// field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingPointerViewPrefab {
        get {
            if (_matcherAttackingPointerViewPrefab == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingPointerViewPrefab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingPointerViewPrefab = matcher;
            }

            return _matcherAttackingPointerViewPrefab;
        }
    }

    /// <summary>
    /// Returns the cached matcher for AttackingProjectilesPattern and builds it on the first read
    /// only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingProjectilesPattern {
        get {
            if (_matcherAttackingProjectilesPattern == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingProjectilesPattern);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingProjectilesPattern = matcher;
            }

            return _matcherAttackingProjectilesPattern;
        }
    }

    /// <summary>
    /// Shared matcher for entities carrying the component at index 66. It is created on first
    /// access and cached in _matcherAttackingRandomProjectilesPatterns.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingRandomProjectilesPatterns {
        get {
            if (_matcherAttackingRandomProjectilesPatterns == null) {
                // The literal 66 is passed as the only index. An entity therefore matches exactly
                // when the component at position 66 is present.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(66);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingRandomProjectilesPatterns = matcher;
            }

            return _matcherAttackingRandomProjectilesPatterns;
        }
    }

    /// <summary>
    /// Single-index matcher for AttackingRange. It is stored after its componentNames are assigned.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingRange {
        get {
            if (_matcherAttackingRange == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingRange);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingRange = matcher;
            }

            return _matcherAttackingRange;
        }
    }

    /// <summary>
    /// Lazily created AllOf matcher for AttackingRanged, returned as the same instance on every
    /// later read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingRanged {
        get {
            if (_matcherAttackingRanged == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingRanged);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingRanged = matcher;
            }

            return _matcherAttackingRanged;
        }
    }

    /// <summary>
    /// Matcher keyed on AttackingSinglePoint. It is built once and then served from
    /// _matcherAttackingSinglePoint.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingSinglePoint {
        get {
            if (_matcherAttackingSinglePoint == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingSinglePoint);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingSinglePoint = matcher;
            }

            return _matcherAttackingSinglePoint;
        }
    }

    /// <summary>
    /// Caches the matcher for AttackingStrike. Entities without that component never match it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingStrike {
        get {
            if (_matcherAttackingStrike == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingStrike);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingStrike = matcher;
            }

            return _matcherAttackingStrike;
        }
    }

    /// <summary>
    /// Returns the shared AllOf matcher for AttackingTargetingLayer, creating and naming it on the
    /// first access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingTargetingLayer {
        get {
            if (_matcherAttackingTargetingLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingTargetingLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttackingTargetingLayer = matcher;
            }

            return _matcherAttackingTargetingLayer;
        }
    }
}
