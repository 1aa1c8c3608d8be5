public sealed partial class GameMatcher {

    /// <summary>
    /// Gives a matcher that accepts any entity holding the AttackingThrow component, whatever other
    /// components it also has. The matcher is built on the first read, and that same object is
    /// returned on every later read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttackingThrow {
        get {
            // A null field means the property has not been read yet. Only the first access builds
            // the matcher; every later call goes straight to the return.
            if (_matcherAttackingThrow == null) {
                // AllOf returns the interface type, so the cast to the concrete
                // Matcher<GameEntity> is needed to reach the componentNames field set on the next
                // line. With one index passed, the all-of set holds exactly this one component.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttackingThrow);
                // With the shared name table attached, the matcher's text form shows component
                // names instead of bare indices. This helps when the matcher appears in logs or
                // debugging output.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is written only after componentNames is set, so any later read gets a
                // matcher that is already fully set up.
                _matcherAttackingThrow = matcher;
            }

            // Every caller receives this same instance. Any change made to it through the concrete
            // type would affect every user of AttackingThrow.
            return _matcherAttackingThrow;
        }
    }

    /// <summary>
    /// Matching depends only on whether the AuraBuffFlag component is present, not on any data it
    /// holds. An entity with AuraBuffFlag plus any other components still matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AuraBuffFlag {
        get {
            if (_matcherAuraBuffFlag == null) {
                // Passing a single index means no other component is needed for a match. To
                // require AuraBuffFlag together with something else, a separate matcher built from
                // both indices is needed.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AuraBuffFlag);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAuraBuffFlag = matcher;
            }

            return _matcherAuraBuffFlag;
        }
    }

    /// <summary>
    /// Aura, AuraBuffFlag and AuraLeftDuration each get their own cached matcher. An entity holding
    /// all three matches all three properties, but none of these matchers requires the other two
    /// components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Aura {
        get {
            // The field and this null check are kept per component, so reading Aura never builds
            // or touches the matchers of other properties.
            if (_matcherAura == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Aura);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAura = matcher;
            }

            return _matcherAura;
        }
    }

    /// <summary>
    /// Keyed on the AuraLeftDuration index alone: an entity matches only while it carries that
    /// component, and stops matching once the component is removed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AuraLeftDuration {
        get {
            if (_matcherAuraLeftDuration == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AuraLeftDuration);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // Caching here means repeated reads, for example once per frame, do not allocate a
                // new matcher each time.
                _matcherAuraLeftDuration = matcher;
            }

            return _matcherAuraLeftDuration;
        }
    }

    /// <summary>
    /// Matches entities carrying AutoAttackAllowed. Like every property here, it is a lazily built
    /// all-of matcher over a single component index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutoAttackAllowed {
        get {
            if (_matcherAutoAttackAllowed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutoAttackAllowed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutoAttackAllowed = matcher;
            }

            return _matcherAutoAttackAllowed;
        }
    }

    /// <summary>
    /// AutoAttackingActor has its own matcher. The three AutoAttackingOnlyWhen... conditions below
    /// are separate components, and this matcher does not require any of them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutoAttackingActor {
        get {
            if (_matcherAutoAttackingActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutoAttackingActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutoAttackingActor = matcher;
            }

            return _matcherAutoAttackingActor;
        }
    }

    /// <summary>
    /// Matches entities with AutoAttackingOnlyWhenCooldownReady. It is independent of the matcher
    /// for AutoAttackingActor above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutoAttackingOnlyWhenCooldownReady {
        get {
            if (_matcherAutoAttackingOnlyWhenCooldownReady == null) {
                // The index comes from GameComponentsLookup. The name table assigned below comes
                // from the same lookup, so the name shown for this index comes from that one
                // table.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutoAttackingOnlyWhenCooldownReady);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutoAttackingOnlyWhenCooldownReady = matcher;
            }

            return _matcherAutoAttackingOnlyWhenCooldownReady;
        }
    }

    /// <summary>
    /// An entity matches here as soon as it holds AutoAttackingOnlyWhenHasTarget, whether or not it
    /// also holds the other AutoAttackingOnlyWhen... components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutoAttackingOnlyWhenHasTarget {
        get {
            if (_matcherAutoAttackingOnlyWhenHasTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutoAttackingOnlyWhenHasTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutoAttackingOnlyWhenHasTarget = matcher;
            }

            return _matcherAutoAttackingOnlyWhenHasTarget;
        }
    }

    /// <summary>
    /// Matches entities with AutoAttackingOnlyWhenNotMoving. Requiring several of these conditions
    /// at once needs a matcher built from several indices, not this single-index one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutoAttackingOnlyWhenNotMoving {
        get {
            if (_matcherAutoAttackingOnlyWhenNotMoving == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutoAttackingOnlyWhenNotMoving);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // Once this assignment has run, the null check above stays false, so the branch
                // runs at most once while the field keeps its value.
                _matcherAutoAttackingOnlyWhenNotMoving = matcher;
            }

            return _matcherAutoAttackingOnlyWhenNotMoving;
        }
    }

    /// <summary>
    /// Matches entities carrying BarrelPositionView. It is built lazily like the rest and cached in
    /// its own static field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BarrelPositionView {
        get {
            if (_matcherBarrelPositionView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BarrelPositionView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBarrelPositionView = matcher;
            }

            return _matcherBarrelPositionView;
        }
    }

    /// <summary>
    /// Matches entities holding BeingResurrected. The match tracks that component's presence, so
    /// adding or removing it changes whether the entity matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BeingResurrected {
        get {
            if (_matcherBeingResurrected == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BeingResurrected);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBeingResurrected = matcher;
            }

            return _matcherBeingResurrected;
        }
    }

    /// <summary>
    /// BlessingMachine and BlessingMachineView are distinct components with distinct matchers. An
    /// entity needs BlessingMachine itself to match here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BlessingMachine {
        get {
            if (_matcherBlessingMachine == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BlessingMachine);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBlessingMachine = matcher;
            }

            return _matcherBlessingMachine;
        }
    }

    /// <summary>
    /// Requires only BlessingMachineView. An entity that has it but not BlessingMachine still
    /// matches this property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BlessingMachineView {
        get {
            if (_matcherBlessingMachineView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BlessingMachineView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBlessingMachineView = matcher;
            }

            return _matcherBlessingMachineView;
        }
    }

    /// <summary>
    /// Matches entities with Boomerang. The cast on the construction line relies on AllOf returning
    /// a Matcher&lt;GameEntity&gt; instance behind its interface type.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Boomerang {
        get {
            if (_matcherBoomerang == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Boomerang);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoomerang = matcher;
            }

            return _matcherBoomerang;
        }
    }

    /// <summary>
    /// BoostEffect and BoostEffectView are matched separately. This one requires only BoostEffect.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoostEffect {
        get {
            if (_matcherBoostEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoostEffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoostEffect = matcher;
            }

            return _matcherBoostEffect;
        }
    }

    /// <summary>
    /// Requires only BoostEffectView, so it does not depend on BoostEffect being present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoostEffectView {
        get {
            if (_matcherBoostEffectView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoostEffectView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoostEffectView = matcher;
            }

            return _matcherBoostEffectView;
        }
    }

    /// <summary>
    /// Matches entities carrying BoostFameMultiplier. It tests presence only, so the multiplier's
    /// stored value has no effect on whether an entity matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoostFameMultiplier {
        get {
            if (_matcherBoostFameMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoostFameMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoostFameMultiplier = matcher;
            }

            return _matcherBoostFameMultiplier;
        }
    }

    /// <summary>
    /// Matches entities carrying BoostLikeMultiplier, independent of the BoostFameMultiplier
    /// matcher above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoostLikeMultiplier {
        get {
            if (_matcherBoostLikeMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoostLikeMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoostLikeMultiplier = matcher;
            }

            return _matcherBoostLikeMultiplier;
        }
    }

    /// <summary>
    /// Matches entities with BoostType, on presence alone. Different values of the type component
    /// all match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoostType {
        get {
            if (_matcherBoostType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoostType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoostType = matcher;
            }

            return _matcherBoostType;
        }
    }

    /// <summary>
    /// Matches entities carrying BossAngry. The matcher is created on first read and reused
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BossAngry {
        get {
            if (_matcherBossAngry == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BossAngry);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBossAngry = matcher;
            }

            return _matcherBossAngry;
        }
    }

    /// <summary>
    /// Matches entities with BossAssView. The name is used exactly as it appears in
    /// GameComponentsLookup.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BossAssView {
        get {
            if (_matcherBossAssView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BossAssView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBossAssView = matcher;
            }

            return _matcherBossAssView;
        }
    }

    /// <summary>
    /// Matches entities holding BossDeathSequenceBehaviour.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BossDeathSequenceBehaviour {
        get {
            if (_matcherBossDeathSequenceBehaviour == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BossDeathSequenceBehaviour);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBossDeathSequenceBehaviour = matcher;
            }

            return _matcherBossDeathSequenceBehaviour;
        }
    }

    /// <summary>
    /// Matches entities once BossPresentationFinished has been added. Before that component exists
    /// on an entity, this matcher does not accept it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BossPresentationFinished {
        get {
            if (_matcherBossPresentationFinished == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BossPresentationFinished);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBossPresentationFinished = matcher;
            }

            return _matcherBossPresentationFinished;
        }
    }

    /// <summary>
    /// Matches entities with BossRoomSpecialMusic. Its cached matcher is separate from every other
    /// boss-related one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BossRoomSpecialMusic {
        get {
            if (_matcherBossRoomSpecialMusic == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BossRoomSpecialMusic);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBossRoomSpecialMusic = matcher;
            }

            return _matcherBossRoomSpecialMusic;
        }
    }

    /// <summary>
    /// Bounce and BounceLeftBounces are separate components. This matcher requires only Bounce.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Bounce {
        get {
            if (_matcherBounce == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Bounce);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBounce = matcher;
            }

            return _matcherBounce;
        }
    }

    /// <summary>
    /// Requires BounceLeftBounces on its own. The remaining count it holds does not affect
    /// matching, so an entity with zero left bounces still matches as long as the component exists.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BounceLeftBounces {
        get {
            if (_matcherBounceLeftBounces == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BounceLeftBounces);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBounceLeftBounces = matcher;
            }

            return _matcherBounceLeftBounces;
        }
    }

    /// <summary>
    /// Matches entities carrying BreakableElement.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BreakableElement {
        get {
            if (_matcherBreakableElement == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BreakableElement);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBreakableElement = matcher;
            }

            return _matcherBreakableElement;
        }
    }

    /// <summary>
    /// Buff and BuffFactory are separate components with separate matchers. This one requires Buff.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Buff {
        get {
            if (_matcherBuff == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Buff);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBuff = matcher;
            }

            return _matcherBuff;
        }
    }

    /// <summary>
    /// Requires BuffFactory only. An entity holding Buff but not BuffFactory does not match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BuffFactory {
        get {
            if (_matcherBuffFactory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BuffFactory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBuffFactory = matcher;
            }

            return _matcherBuffFactory;
        }
    }

    /// <summary>
    /// Matches entities with BulletMultiply, whatever value the component holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BulletMultiply {
        get {
            if (_matcherBulletMultiply == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BulletMultiply);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBulletMultiply = matcher;
            }

            return _matcherBulletMultiply;
        }
    }

    /// <summary>
    /// Matches entities with BulletSpeedMultiplier, on presence alone. A multiplier of zero or one
    /// matches just the same.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BulletSpeedMultiplier {
        get {
            if (_matcherBulletSpeedMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BulletSpeedMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBulletSpeedMultiplier = matcher;
            }

            return _matcherBulletSpeedMultiplier;
        }
    }

    /// <summary>
    /// CameraBounds and CameraViewBounds each get their own matcher. This one requires
    /// CameraBounds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraBounds {
        get {
            if (_matcherCameraBounds == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraBounds);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraBounds = matcher;
            }

            return _matcherCameraBounds;
        }
    }

    /// <summary>
    /// The high- and low-priority follow-target components are matched separately. An entity
    /// holding both is accepted by both properties.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraFollowHighPriorityTarget {
        get {
            if (_matcherCameraFollowHighPriorityTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraFollowHighPriorityTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraFollowHighPriorityTarget = matcher;
            }

            return _matcherCameraFollowHighPriorityTarget;
        }
    }

    /// <summary>
    /// Requires only CameraFollowLowPriorityTarget, so it ignores whether the high-priority
    /// component is also present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraFollowLowPriorityTarget {
        get {
            if (_matcherCameraFollowLowPriorityTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraFollowLowPriorityTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraFollowLowPriorityTarget = matcher;
            }

            return _matcherCameraFollowLowPriorityTarget;
        }
    }

    /// <summary>
    /// Matches entities holding CameraMainCamera. How many entities carry it is not limited by this
    /// matcher, which accepts every entity that has the component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraMainCamera {
        get {
            if (_matcherCameraMainCamera == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraMainCamera);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraMainCamera = matcher;
            }

            return _matcherCameraMainCamera;
        }
    }

    /// <summary>
    /// Matches entities with CameraStopFollowing, independent of the follow-target matchers above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraStopFollowing {
        get {
            if (_matcherCameraStopFollowing == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraStopFollowing);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraStopFollowing = matcher;
            }

            return _matcherCameraStopFollowing;
        }
    }

    /// <summary>
    /// Matches entities holding CameraUi, separately from CameraMainCamera.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraUi {
        get {
            if (_matcherCameraUi == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraUi);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraUi = matcher;
            }

            return _matcherCameraUi;
        }
    }

    /// <summary>
    /// Requires CameraViewBounds only, not CameraBounds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraViewBounds {
        get {
            if (_matcherCameraViewBounds == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraViewBounds);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraViewBounds = matcher;
            }

            return _matcherCameraViewBounds;
        }
    }

    /// <summary>
    /// Matches entities carrying Chain.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Chain {
        get {
            if (_matcherChain == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Chain);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherChain = matcher;
            }

            return _matcherChain;
        }
    }

    /// <summary>
    /// Matches entities with CharacterClassFactory.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CharacterClassFactory {
        get {
            if (_matcherCharacterClassFactory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CharacterClassFactory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCharacterClassFactory = matcher;
            }

            return _matcherCharacterClassFactory;
        }
    }

    /// <summary>
    /// Matches entities with CircleView.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CircleView {
        get {
            if (_matcherCircleView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CircleView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCircleView = matcher;
            }

            return _matcherCircleView;
        }
    }

    /// <summary>
    /// ClassSelector, ClassSelectorInputConfirm and ClassSelectorView are three components with
    /// three independent matchers. This one requires ClassSelector.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ClassSelector {
        get {
            if (_matcherClassSelector == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ClassSelector);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherClassSelector = matcher;
            }

            return _matcherClassSelector;
        }
    }

    /// <summary>
    /// Requires ClassSelectorInputConfirm alone. An entity holding it matches even without
    /// ClassSelector.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ClassSelectorInputConfirm {
        get {
            if (_matcherClassSelectorInputConfirm == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ClassSelectorInputConfirm);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherClassSelectorInputConfirm = matcher;
            }

            return _matcherClassSelectorInputConfirm;
        }
    }

    /// <summary>
    /// Requires ClassSelectorView alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ClassSelectorView {
        get {
            if (_matcherClassSelectorView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ClassSelectorView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherClassSelectorView = matcher;
            }

            return _matcherClassSelectorView;
        }
    }

    /// <summary>
    /// Matches entities with ColliderToIgnore, on presence of the component only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ColliderToIgnore {
        get {
            if (_matcherColliderToIgnore == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ColliderToIgnore);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherColliderToIgnore = matcher;
            }

            return _matcherColliderToIgnore;
        }
    }

    /// <summary>
    /// CollisionCheckLastHit and CollisionChecker are separate components. This matcher requires
    /// the former.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CollisionCheckLastHit {
        get {
            if (_matcherCollisionCheckLastHit == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CollisionCheckLastHit);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollisionCheckLastHit = matcher;
            }

            return _matcherCollisionCheckLastHit;
        }
    }

    /// <summary>
    /// Requires CollisionChecker, regardless of whether CollisionCheckLastHit is also present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CollisionChecker {
        get {
            if (_matcherCollisionChecker == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CollisionChecker);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollisionChecker = matcher;
            }

            return _matcherCollisionChecker;
        }
    }

    /// <summary>
    /// CollisionEnter, CollisionExit and CollisionStay are matched independently. An entity holding
    /// more than one of them satisfies each matching property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CollisionEnter {
        get {
            if (_matcherCollisionEnter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CollisionEnter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollisionEnter = matcher;
            }

            return _matcherCollisionEnter;
        }
    }

    /// <summary>
    /// Requires only CollisionExit.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CollisionExit {
        get {
            if (_matcherCollisionExit == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CollisionExit);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollisionExit = matcher;
            }

            return _matcherCollisionExit;
        }
    }

    /// <summary>
    /// Matches entities with CollisionRoot.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CollisionRoot {
        get {
            if (_matcherCollisionRoot == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CollisionRoot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollisionRoot = matcher;
            }

            return _matcherCollisionRoot;
        }
    }

    /// <summary>
    /// Requires only CollisionStay, not CollisionEnter.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CollisionStay {
        get {
            if (_matcherCollisionStay == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CollisionStay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollisionStay = matcher;
            }

            return _matcherCollisionStay;
        }
    }

    /// <summary>
    /// ConstantRayActor, ConstantRayActorShowRays, ConstantRayActorView and ConstantRay are four
    /// separate components, each with its own matcher. This one requires ConstantRayActor.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ConstantRayActor {
        get {
            if (_matcherConstantRayActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ConstantRayActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherConstantRayActor = matcher;
            }

            return _matcherConstantRayActor;
        }
    }

    /// <summary>
    /// Requires ConstantRayActorShowRays alone. It does not require ConstantRayActor to be present
    /// as well.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ConstantRayActorShowRays {
        get {
            if (_matcherConstantRayActorShowRays == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ConstantRayActorShowRays);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherConstantRayActorShowRays = matcher;
            }

            return _matcherConstantRayActorShowRays;
        }
    }

    /// <summary>
    /// Requires ConstantRayActorView alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ConstantRayActorView {
        get {
            if (_matcherConstantRayActorView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ConstantRayActorView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherConstantRayActorView = matcher;
            }

            return _matcherConstantRayActorView;
        }
    }

    /// <summary>
    /// Requires ConstantRay, which is a different component from ConstantRayActor.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ConstantRay {
        get {
            if (_matcherConstantRay == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ConstantRay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherConstantRay = matcher;
            }

            return _matcherConstantRay;
        }
    }

    /// <summary>
    /// Controllable and ControllableLocks are matched separately. This one requires Controllable.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Controllable {
        get {
            if (_matcherControllable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Controllable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherControllable = matcher;
            }

            return _matcherControllable;
        }
    }

    /// <summary>
    /// Requires ControllableLocks. Any content the lock component holds, even an empty one, still
    /// counts as a match because only presence is tested.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ControllableLocks {
        get {
            if (_matcherControllableLocks == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ControllableLocks);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherControllableLocks = matcher;
            }

            return _matcherControllableLocks;
        }
    }

    /// <summary>
    /// Matches entities carrying ControllingDashLock.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ControllingDashLock {
        get {
            if (_matcherControllingDashLock == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ControllingDashLock);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherControllingDashLock = matcher;
            }

            return _matcherControllingDashLock;
        }
    }

    /// <summary>
    /// The Cooldown... components below each get their own single-index matcher. This one requires
    /// CooldownDone. An entity with CooldownTime but no CooldownDone does not match it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownDone {
        get {
            if (_matcherCooldownDone == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownDone);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownDone = matcher;
            }

            return _matcherCooldownDone;
        }
    }

    /// <summary>
    /// Requires CooldownElapsedTime. A stored elapsed value of zero still matches, since matching
    /// ignores component data.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownElapsedTime {
        get {
            if (_matcherCooldownElapsedTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownElapsedTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownElapsedTime = matcher;
            }

            return _matcherCooldownElapsedTime;
        }
    }

    /// <summary>
    /// Matches entities with CooldownReadyEffect.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownReadyEffect {
        get {
            if (_matcherCooldownReadyEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownReadyEffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownReadyEffect = matcher;
            }

            return _matcherCooldownReadyEffect;
        }
    }

    /// <summary>
    /// Matches entities carrying CooldownReset, separately from CooldownRoomReset.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownReset {
        get {
            if (_matcherCooldownReset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownReset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownReset = matcher;
            }

            return _matcherCooldownReset;
        }
    }

    /// <summary>
    /// Requires CooldownRoomReset.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownRoomReset {
        get {
            if (_matcherCooldownRoomReset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownRoomReset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownRoomReset = matcher;
            }

            return _matcherCooldownRoomReset;
        }
    }

    /// <summary>
    /// Requires CooldownRoomsProgress and ignores its stored progress value.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownRoomsProgress {
        get {
            if (_matcherCooldownRoomsProgress == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownRoomsProgress);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownRoomsProgress = matcher;
            }

            return _matcherCooldownRoomsProgress;
        }
    }

    /// <summary>
    /// Requires CooldownRoomsReady. It does not depend on CooldownRoomsProgress being present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownRoomsReady {
        get {
            if (_matcherCooldownRoomsReady == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownRoomsReady);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownRoomsReady = matcher;
            }

            return _matcherCooldownRoomsReady;
        }
    }

    /// <summary>
    /// Matches entities with CooldownStartingAsDone. That is a separate component from
    /// CooldownDone, so having one does not make the other matcher accept the entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownStartingAsDone {
        get {
            if (_matcherCooldownStartingAsDone == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownStartingAsDone);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownStartingAsDone = matcher;
            }

            return _matcherCooldownStartingAsDone;
        }
    }

    /// <summary>
    /// Requires CooldownTime alone, whatever duration it stores.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CooldownTime {
        get {
            if (_matcherCooldownTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CooldownTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCooldownTime = matcher;
            }

            return _matcherCooldownTime;
        }
    }

    /// <summary>
    /// Matches entities carrying Counter. It follows the same lazy build, name labelling and
    /// caching steps as every other property in this class.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Counter {
        get {
            // This null check runs on every read, but the matcher is built only the first time the
            // Counter property is accessed.
            if (_matcherCounter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Counter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCounter = matcher;
            }

            // From the second read onward, this line alone runs and returns the cached Counter
            // matcher.
            return _matcherCounter;
        }
    }
}
