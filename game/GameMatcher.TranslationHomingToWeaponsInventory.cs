/*
 * Gives each game component a shared matcher object, plus shortcuts for building combined
 * conditions. Every property follows the same steps. On first read it builds an all-of matcher
 * over one component index, attaches the name table from GameComponentsLookup, and stores the
 * result in a static field. Each later read returns that stored instance, so all callers share one
 * object per component. The four AllOf/AnyOf methods at the end instead forward to
 * Matcher<GameEntity> and return a new, unstored matcher on every call.
 */
using Entitas;

public sealed partial class GameMatcher {

    /// <summary>
    /// Unlike the other properties, this one passes the literal index 207 to AllOf rather than a
    /// named GameComponentsLookup constant. Otherwise it is built, named and cached in the same
    /// way.
    /// </summary>
    public static IMatcher<GameEntity> TranslationHoming {
        get {
            // The null test is the only guard. The first read takes this branch, and every later
            // read skips straight to the return with the stored instance.
            if (_matcherTranslationHoming == null) {
                // AllOf hands back the IAllOfMatcher interface. The cast to the concrete
                // Matcher<GameEntity> is needed because componentNames is set on the class, not
                // the interface. If the factory ever returned another type, this cast would throw
                // InvalidCastException.
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(207);
                // With the names table attached, the matcher can show component names when printed
                // rather than bare numeric indices.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after the names are set. A caller that finds it
                // non-null therefore always gets a fully configured matcher.
                _matcherTranslationHoming = matcher;
            }

            return _matcherTranslationHoming;
        }
    }

    /// <summary>
    /// Matches any entity that holds the TranslationOffset component, whatever else it carries.
    /// Extra components never stop a single-index all-of match.
    /// </summary>
    public static IMatcher<GameEntity> TranslationOffset {
        get {
            if (_matcherTranslationOffset == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationOffset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationOffset = matcher;
            }

            return _matcherTranslationOffset;
        }
    }

    /// <summary>
    /// Selects entities with the TranslationOffsetProgress index. It is a separate matcher from
    /// TranslationOffset, so an entity with only one of the two matches only that one.
    /// </summary>
    public static IMatcher<GameEntity> TranslationOffsetProgress {
        get {
            if (_matcherTranslationOffsetProgress == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationOffsetProgress);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationOffsetProgress = matcher;
            }

            return _matcherTranslationOffsetProgress;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationPhysicsTemporaryDisabled. It follows the same
    /// build-once, reuse-afterwards pattern.
    /// </summary>
    public static IMatcher<GameEntity> TranslationPhysicsTemporaryDisabled {
        get {
            if (_matcherTranslationPhysicsTemporaryDisabled == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationPhysicsTemporaryDisabled);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationPhysicsTemporaryDisabled = matcher;
            }

            return _matcherTranslationPhysicsTemporaryDisabled;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationSineChange, built and cached on first read.
    /// </summary>
    public static IMatcher<GameEntity> TranslationSineChange {
        get {
            if (_matcherTranslationSineChange == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationSineChange);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationSineChange = matcher;
            }

            return _matcherTranslationSineChange;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationSine. An entity carrying TranslationSine,
    /// TranslationSineChange and TranslationSineProgress satisfies all three of these matchers at
    /// once.
    /// </summary>
    public static IMatcher<GameEntity> TranslationSine {
        get {
            if (_matcherTranslationSine == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationSine);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationSine = matcher;
            }

            return _matcherTranslationSine;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationSineProgress, using its own static field.
    /// </summary>
    public static IMatcher<GameEntity> TranslationSineProgress {
        get {
            if (_matcherTranslationSineProgress == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationSineProgress);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationSineProgress = matcher;
            }

            return _matcherTranslationSineProgress;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationToPointAffectOnEnd, cached after the first read.
    /// </summary>
    public static IMatcher<GameEntity> TranslationToPointAffectOnEnd {
        get {
            if (_matcherTranslationToPointAffectOnEnd == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationToPointAffectOnEnd);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationToPointAffectOnEnd = matcher;
            }

            return _matcherTranslationToPointAffectOnEnd;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationToPoint. To require it together with, say,
    /// TranslationToPointStartPosition, combine both through the AllOf(params IMatcher) method at
    /// the bottom.
    /// </summary>
    public static IMatcher<GameEntity> TranslationToPoint {
        get {
            if (_matcherTranslationToPoint == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationToPoint);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationToPoint = matcher;
            }

            return _matcherTranslationToPoint;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationToPointDestroyOnEnd, built once and reused.
    /// </summary>
    public static IMatcher<GameEntity> TranslationToPointDestroyOnEnd {
        get {
            if (_matcherTranslationToPointDestroyOnEnd == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationToPointDestroyOnEnd);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationToPointDestroyOnEnd = matcher;
            }

            return _matcherTranslationToPointDestroyOnEnd;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationToPointNormalizedElapsedDistance, using the same lazy
    /// initialisation.
    /// </summary>
    public static IMatcher<GameEntity> TranslationToPointNormalizedElapsedDistance {
        get {
            if (_matcherTranslationToPointNormalizedElapsedDistance == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationToPointNormalizedElapsedDistance);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationToPointNormalizedElapsedDistance = matcher;
            }

            return _matcherTranslationToPointNormalizedElapsedDistance;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationToPointStartPosition.
    /// </summary>
    public static IMatcher<GameEntity> TranslationToPointStartPosition {
        get {
            if (_matcherTranslationToPointStartPosition == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationToPointStartPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationToPointStartPosition = matcher;
            }

            return _matcherTranslationToPointStartPosition;
        }
    }

    /// <summary>
    /// Selects entities holding TranslationToPointStartingDistance. It is distinct from the
    /// start-position matcher above even though the names are close.
    /// </summary>
    public static IMatcher<GameEntity> TranslationToPointStartingDistance {
        get {
            if (_matcherTranslationToPointStartingDistance == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationToPointStartingDistance);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationToPointStartingDistance = matcher;
            }

            return _matcherTranslationToPointStartingDistance;
        }
    }

    /// <summary>
    /// Selects entities holding the Trap component, cached on first read.
    /// </summary>
    public static IMatcher<GameEntity> Trap {
        get {
            if (_matcherTrap == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Trap);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTrap = matcher;
            }

            return _matcherTrap;
        }
    }

    /// <summary>
    /// Selects entities holding TriggerEnter. TriggerEnter, TriggerExit and TriggerStay each get
    /// their own index and matcher.
    /// </summary>
    public static IMatcher<GameEntity> TriggerEnter {
        get {
            if (_matcherTriggerEnter == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TriggerEnter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTriggerEnter = matcher;
            }

            return _matcherTriggerEnter;
        }
    }

    /// <summary>
    /// Selects entities holding TriggerExit, built on demand and then reused.
    /// </summary>
    public static IMatcher<GameEntity> TriggerExit {
        get {
            if (_matcherTriggerExit == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TriggerExit);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTriggerExit = matcher;
            }

            return _matcherTriggerExit;
        }
    }

    /// <summary>
    /// Selects entities holding TriggerStay.
    /// </summary>
    public static IMatcher<GameEntity> TriggerStay {
        get {
            if (_matcherTriggerStay == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TriggerStay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTriggerStay = matcher;
            }

            return _matcherTriggerStay;
        }
    }

    /// <summary>
    /// Selects entities holding UiLevelsSelectionConfirm, stored in its own static field after the
    /// first read.
    /// </summary>
    public static IMatcher<GameEntity> UiLevelsSelectionConfirm {
        get {
            if (_matcherUiLevelsSelectionConfirm == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.UiLevelsSelectionConfirm);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUiLevelsSelectionConfirm = matcher;
            }

            return _matcherUiLevelsSelectionConfirm;
        }
    }

    /// <summary>
    /// Selects entities holding ViewBehaviorTree.
    /// </summary>
    public static IMatcher<GameEntity> ViewBehaviorTree {
        get {
            if (_matcherViewBehaviorTree == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewBehaviorTree);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewBehaviorTree = matcher;
            }

            return _matcherViewBehaviorTree;
        }
    }

    /// <summary>
    /// Selects entities holding View. Entities that also carry ViewPrefab, ViewInstance or any
    /// other View-named component still match here.
    /// </summary>
    public static IMatcher<GameEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.View);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    /// <summary>
    /// Selects entities holding ViewCreateParent.
    /// </summary>
    public static IMatcher<GameEntity> ViewCreateParent {
        get {
            if (_matcherViewCreateParent == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewCreateParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewCreateParent = matcher;
            }

            return _matcherViewCreateParent;
        }
    }

    /// <summary>
    /// Selects entities holding ViewCreateRotation, cached after construction.
    /// </summary>
    public static IMatcher<GameEntity> ViewCreateRotation {
        get {
            if (_matcherViewCreateRotation == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewCreateRotation);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewCreateRotation = matcher;
            }

            return _matcherViewCreateRotation;
        }
    }

    /// <summary>
    /// Selects entities holding ViewCreatedCallback.
    /// </summary>
    public static IMatcher<GameEntity> ViewCreatedCallback {
        get {
            if (_matcherViewCreatedCallback == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewCreatedCallback);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewCreatedCallback = matcher;
            }

            return _matcherViewCreatedCallback;
        }
    }

    /// <summary>
    /// Selects entities holding ViewDestroyAfterCreated.
    /// </summary>
    public static IMatcher<GameEntity> ViewDestroyAfterCreated {
        get {
            if (_matcherViewDestroyAfterCreated == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewDestroyAfterCreated);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewDestroyAfterCreated = matcher;
            }

            return _matcherViewDestroyAfterCreated;
        }
    }

    /// <summary>
    /// Selects entities holding ViewExternalBehaviour, built lazily like the rest.
    /// </summary>
    public static IMatcher<GameEntity> ViewExternalBehaviour {
        get {
            if (_matcherViewExternalBehaviour == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewExternalBehaviour);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewExternalBehaviour = matcher;
            }

            return _matcherViewExternalBehaviour;
        }
    }

    /// <summary>
    /// Selects entities holding ViewIgnoreForPool.
    /// </summary>
    public static IMatcher<GameEntity> ViewIgnoreForPool {
        get {
            if (_matcherViewIgnoreForPool == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewIgnoreForPool);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewIgnoreForPool = matcher;
            }

            return _matcherViewIgnoreForPool;
        }
    }

    /// <summary>
    /// Selects entities holding ViewInstance.
    /// </summary>
    public static IMatcher<GameEntity> ViewInstance {
        get {
            if (_matcherViewInstance == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewInstance);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewInstance = matcher;
            }

            return _matcherViewInstance;
        }
    }

    /// <summary>
    /// Selects entities holding ViewPools.
    /// </summary>
    public static IMatcher<GameEntity> ViewPools {
        get {
            if (_matcherViewPools == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewPools);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewPools = matcher;
            }

            return _matcherViewPools;
        }
    }

    /// <summary>
    /// Selects entities holding ViewPrefab. To match View and ViewPrefab together, pass both
    /// properties to AllOf(params IMatcher).
    /// </summary>
    public static IMatcher<GameEntity> ViewPrefab {
        get {
            if (_matcherViewPrefab == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewPrefab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewPrefab = matcher;
            }

            return _matcherViewPrefab;
        }
    }

    /// <summary>
    /// Selects entities holding ViewRoot. This index is separate from ViewsRoot below.
    /// </summary>
    public static IMatcher<GameEntity> ViewRoot {
        get {
            if (_matcherViewRoot == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewRoot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewRoot = matcher;
            }

            return _matcherViewRoot;
        }
    }

    /// <summary>
    /// Selects entities holding ViewSyncPosition.
    /// </summary>
    public static IMatcher<GameEntity> ViewSyncPosition {
        get {
            if (_matcherViewSyncPosition == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewSyncPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewSyncPosition = matcher;
            }

            return _matcherViewSyncPosition;
        }
    }

    /// <summary>
    /// Selects entities holding ViewsRoot, which has its own index and static field apart from
    /// ViewRoot.
    /// </summary>
    public static IMatcher<GameEntity> ViewsRoot {
        get {
            if (_matcherViewsRoot == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewsRoot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewsRoot = matcher;
            }

            return _matcherViewsRoot;
        }
    }

    /// <summary>
    /// Selects entities holding VisibilityPerformHide.
    /// </summary>
    public static IMatcher<GameEntity> VisibilityPerformHide {
        get {
            if (_matcherVisibilityPerformHide == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.VisibilityPerformHide);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherVisibilityPerformHide = matcher;
            }

            return _matcherVisibilityPerformHide;
        }
    }

    /// <summary>
    /// Selects entities holding VisibilityPerformShow. An entity holding both this and
    /// VisibilityPerformHide would match both matchers.
    /// </summary>
    public static IMatcher<GameEntity> VisibilityPerformShow {
        get {
            if (_matcherVisibilityPerformShow == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.VisibilityPerformShow);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherVisibilityPerformShow = matcher;
            }

            return _matcherVisibilityPerformShow;
        }
    }

    /// <summary>
    /// Selects entities holding VisibilityPerformingChange.
    /// </summary>
    public static IMatcher<GameEntity> VisibilityPerformingChange {
        get {
            if (_matcherVisibilityPerformingChange == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.VisibilityPerformingChange);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherVisibilityPerformingChange = matcher;
            }

            return _matcherVisibilityPerformingChange;
        }
    }

    /// <summary>
    /// Selects entities holding VisibilityView, cached on first read.
    /// </summary>
    public static IMatcher<GameEntity> VisibilityView {
        get {
            if (_matcherVisibilityView == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.VisibilityView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherVisibilityView = matcher;
            }

            return _matcherVisibilityView;
        }
    }

    /// <summary>
    /// Selects entities holding VulnerableAffect.
    /// </summary>
    public static IMatcher<GameEntity> VulnerableAffect {
        get {
            if (_matcherVulnerableAffect == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.VulnerableAffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherVulnerableAffect = matcher;
            }

            return _matcherVulnerableAffect;
        }
    }

    /// <summary>
    /// Selects entities holding Vulnerable. It does not require VulnerableAffect or
    /// VulnerableOwner.
    /// </summary>
    public static IMatcher<GameEntity> Vulnerable {
        get {
            if (_matcherVulnerable == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Vulnerable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherVulnerable = matcher;
            }

            return _matcherVulnerable;
        }
    }

    /// <summary>
    /// Selects entities holding VulnerableOwner.
    /// </summary>
    public static IMatcher<GameEntity> VulnerableOwner {
        get {
            if (_matcherVulnerableOwner == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.VulnerableOwner);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherVulnerableOwner = matcher;
            }

            return _matcherVulnerableOwner;
        }
    }

    /// <summary>
    /// Selects entities holding WeaponBought.
    /// </summary>
    public static IMatcher<GameEntity> WeaponBought {
        get {
            if (_matcherWeaponBought == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WeaponBought);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWeaponBought = matcher;
            }

            return _matcherWeaponBought;
        }
    }

    /// <summary>
    /// Selects entities holding WeaponFactory, built once and then shared.
    /// </summary>
    public static IMatcher<GameEntity> WeaponFactory {
        get {
            if (_matcherWeaponFactory == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WeaponFactory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWeaponFactory = matcher;
            }

            return _matcherWeaponFactory;
        }
    }

    /// <summary>
    /// Selects entities holding WeaponSettings.
    /// </summary>
    public static IMatcher<GameEntity> WeaponSettings {
        get {
            if (_matcherWeaponSettings == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WeaponSettings);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWeaponSettings = matcher;
            }

            return _matcherWeaponSettings;
        }
    }

    /// <summary>
    /// Selects entities holding WeaponSlotView.
    /// </summary>
    public static IMatcher<GameEntity> WeaponSlotView {
        get {
            if (_matcherWeaponSlotView == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WeaponSlotView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWeaponSlotView = matcher;
            }

            return _matcherWeaponSlotView;
        }
    }

    /// <summary>
    /// Selects entities holding WeaponViewPrefab.
    /// </summary>
    public static IMatcher<GameEntity> WeaponViewPrefab {
        get {
            if (_matcherWeaponViewPrefab == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WeaponViewPrefab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWeaponViewPrefab = matcher;
            }

            return _matcherWeaponViewPrefab;
        }
    }

    /// <summary>
    /// Selects entities holding WeaponsInventory, following the same null check, build, name and
    /// store sequence.
    /// </summary>
    public static IMatcher<GameEntity> WeaponsInventory {
        get {
            if (_matcherWeaponsInventory == null) {
                var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WeaponsInventory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWeaponsInventory = matcher;
            }

            return _matcherWeaponsInventory;
        }
    }

    /// <summary>
    /// Forwards raw component indices to the library factory. Unlike the properties above, it
    /// neither caches the result nor sets componentNames, so each call yields a new matcher. For
    /// example, AllOf(GameComponentsLookup.View, GameComponentsLookup.ViewPrefab) matches only
    /// entities that hold both components.
    /// </summary>
    public static IAllOfMatcher<GameEntity> AllOf(params int[] indices) {
        return Matcher<GameEntity>.AllOf(indices);
    }

    /// <summary>
    /// Builds an all-of condition from existing matchers, such as the cached properties, e.g.
    /// AllOf(TriggerEnter, Trap). A fresh object is returned each time, so store it if the same
    /// combination is needed repeatedly.
    /// </summary>
    public static IAllOfMatcher<GameEntity> AllOf(params IMatcher<GameEntity>[] matchers) {
        return Matcher<GameEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one of the listed indices. For example,
    /// AnyOf(GameComponentsLookup.TriggerEnter, GameComponentsLookup.TriggerExit) matches an entity
    /// that has only TriggerExit. Nothing is cached here either.
    /// </summary>
    public static IAnyOfMatcher<GameEntity> AnyOf(params int[] indices) {
        return Matcher<GameEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Any-of counterpart of the matcher-based AllOf. It accepts the cached properties directly,
    /// e.g. AnyOf(VisibilityPerformHide, VisibilityPerformShow), and returns a new matcher each
    /// call.
    /// </summary>
    public static IAnyOfMatcher<GameEntity> AnyOf(params IMatcher<GameEntity>[] matchers) {
        return Matcher<GameEntity>.AnyOf(matchers);
    }
}
