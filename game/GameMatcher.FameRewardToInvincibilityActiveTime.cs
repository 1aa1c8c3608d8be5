/*
 * Provides one cached Entitas matcher per game component, each matching entities that have that
 * single component. Each property getter checks its own static field. On the first read it builds
 * an AllOf matcher from the component's index in GameComponentsLookup, attaches the shared
 * componentNames array, stores the matcher and returns it. Later reads return that same object.
 * Group lookups and reactive triggers therefore get a stable object without a new allocation on
 * each read, and the attached names let a printed matcher show component names instead of bare
 * indices. GameComponentsLookup must be initialised before any getter first runs.
 */
using Entitas;

public sealed partial class GameMatcher {
    /// <summary>
    /// FameReward matcher: an entity matches when it has the FameReward component, whatever other
    /// components it has, because AllOf with one index checks only that index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FameReward {
        get {
            // A null field means the matcher has not been built yet. Nothing here resets the
            // field, so after the first assignment this test fails and the stored object is
            // returned directly.
            if (_matcherFameReward == null) {
                // AllOf returns an interface, so the cast to the concrete Matcher class is what
                // gives access to componentNames on the next line. With one index passed, the
                // matcher's all-of set holds only that index.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FameReward);
                // The lookup's name array is assigned by reference, so the matcher's string form
                // turns each index into its component name. Without it, printed matchers would
                // list only numbers.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The matcher is stored only after its names are set, so the object that later
                // reads return is already complete.
                _matcherFameReward = matcher;
            }

            // Returns the stored instance, so repeated reads give the same object for
            // context.GetGroup or reactive triggers.
            return _matcherFameReward;
        }
    }

    /// <summary>
    /// Same lazy pattern for FireArea: the first read builds the matcher, and every later read
    /// costs only a field load and a null check.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FireArea {
        get {
            if (_matcherFireArea == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FireArea);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFireArea = matcher;
            }

            return _matcherFireArea;
        }
    }

    /// <summary>
    /// Matches any entity that has FireDamage. Because it holds exactly one index, it can be
    /// combined with other single-component matchers in Matcher's AllOf, AnyOf or NoneOf overloads
    /// to build compound filters.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FireDamage {
        get {
            if (_matcherFireDamage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FireDamage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFireDamage = matcher;
            }

            return _matcherFireDamage;
        }
    }

    /// <summary>
    /// A reactive system can pass this matcher to Added or Removed to react when FireSpreading is
    /// attached to or taken off an entity. The stored instance keeps building that trigger cheap.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FireSpreading {
        get {
            if (_matcherFireSpreading == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FireSpreading);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFireSpreading = matcher;
            }

            return _matcherFireSpreading;
        }
    }

    /// <summary>
    /// Selects entities that have FollowingDestroyFollowedOnOwnerDestroyed. It checks only that the
    /// component is present, never any value stored in it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FollowingDestroyFollowedOnOwnerDestroyed {
        get {
            if (_matcherFollowingDestroyFollowedOnOwnerDestroyed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FollowingDestroyFollowedOnOwnerDestroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFollowingDestroyFollowedOnOwnerDestroyed = matcher;
            }

            return _matcherFollowingDestroyFollowedOnOwnerDestroyed;
        }
    }

    /// <summary>
    /// Matcher for FollowingDestroyOnFollowedDestroy. Its index is read from GameComponentsLookup
    /// on the first read, so if the lookup assigns a different index, this getter needs no edit.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FollowingDestroyOnFollowedDestroy {
        get {
            if (_matcherFollowingDestroyOnFollowedDestroy == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FollowingDestroyOnFollowedDestroy);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFollowingDestroyOnFollowedDestroy = matcher;
            }

            return _matcherFollowingDestroyOnFollowedDestroy;
        }
    }

    /// <summary>
    /// Matches entities that have FollowingPositionOffset. Other components on the entity neither
    /// help nor block the match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FollowingPositionOffset {
        get {
            if (_matcherFollowingPositionOffset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FollowingPositionOffset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFollowingPositionOffset = matcher;
            }

            return _matcherFollowingPositionOffset;
        }
    }

    /// <summary>
    /// FollowingPositionOffsetMultiplierChange gets its own stored matcher, separate from the
    /// FollowingPositionOffsetMultiplier one below. Each tests only its own index, so an entity can
    /// match one and not the other.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FollowingPositionOffsetMultiplierChange {
        get {
            if (_matcherFollowingPositionOffsetMultiplierChange == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FollowingPositionOffsetMultiplierChange);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFollowingPositionOffsetMultiplierChange = matcher;
            }

            return _matcherFollowingPositionOffsetMultiplierChange;
        }
    }

    /// <summary>
    /// Stored matcher for FollowingPositionOffsetMultiplierChangeElapsedTime. A group built from it
    /// holds the entities that currently have this component and updates as the component is added
    /// or removed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FollowingPositionOffsetMultiplierChangeElapsedTime {
        get {
            if (_matcherFollowingPositionOffsetMultiplierChangeElapsedTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FollowingPositionOffsetMultiplierChangeElapsedTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFollowingPositionOffsetMultiplierChangeElapsedTime = matcher;
            }

            return _matcherFollowingPositionOffsetMultiplierChangeElapsedTime;
        }
    }

    /// <summary>
    /// FollowingPositionOffsetMultiplier matcher. It is built the first time this property is read,
    /// not when the class loads, so components that are never queried never get a matcher object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FollowingPositionOffsetMultiplier {
        get {
            if (_matcherFollowingPositionOffsetMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FollowingPositionOffsetMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFollowingPositionOffsetMultiplier = matcher;
            }

            return _matcherFollowingPositionOffsetMultiplier;
        }
    }

    /// <summary>
    /// Matches entities that have FollowingRoot. Equal single-index matchers compare equal in
    /// Entitas, but returning the stored object also avoids building a new one on each read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FollowingRoot {
        get {
            if (_matcherFollowingRoot == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FollowingRoot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFollowingRoot = matcher;
            }

            return _matcherFollowingRoot;
        }
    }

    /// <summary>
    /// Matcher for ForceFieldView. Its printed form uses the name found at this component's index
    /// in GameComponentsLookup.componentNames, because the matcher shares that array.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ForceFieldView {
        get {
            if (_matcherForceFieldView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ForceFieldView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherForceFieldView = matcher;
            }

            return _matcherForceFieldView;
        }
    }

    /// <summary>
    /// GrowingBullet matcher, built once and then reused. Because it has no NoneOf part, an entity
    /// qualifies as soon as the component is added.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GrowingBullet {
        get {
            if (_matcherGrowingBullet == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GrowingBullet);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGrowingBullet = matcher;
            }

            return _matcherGrowingBullet;
        }
    }

    /// <summary>
    /// Matches entities that have HasNoTargetables. Presence alone decides the match, so adding or
    /// removing the component is the only way an entity enters or leaves a group built from this
    /// matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HasNoTargetables {
        get {
            if (_matcherHasNoTargetables == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HasNoTargetables);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHasNoTargetables = matcher;
            }

            return _matcherHasNoTargetables;
        }
    }

    /// <summary>
    /// Stored matcher for HealingBonusAmount. Changing the component's value on an entity does not
    /// change whether the entity matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealingBonusAmount {
        get {
            if (_matcherHealingBonusAmount == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealingBonusAmount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealingBonusAmount = matcher;
            }

            return _matcherHealingBonusAmount;
        }
    }

    /// <summary>
    /// Healing matcher. It tests only the Healing index, separate from the HealingBonusAmount,
    /// HealingHeart and HealingMachine matchers beside it, even though their names share a prefix.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Healing {
        get {
            if (_matcherHealing == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Healing);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealing = matcher;
            }

            return _matcherHealing;
        }
    }

    /// <summary>
    /// Matches entities that have HealingHeart. The null check means the cost of building the
    /// matcher is paid on the first read only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealingHeart {
        get {
            if (_matcherHealingHeart == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealingHeart);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealingHeart = matcher;
            }

            return _matcherHealingHeart;
        }
    }

    /// <summary>
    /// Matcher for HealingMachine. An entity that also has HealingMachineView still matches,
    /// because AllOf does not exclude other components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealingMachine {
        get {
            if (_matcherHealingMachine == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealingMachine);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealingMachine = matcher;
            }

            return _matcherHealingMachine;
        }
    }

    /// <summary>
    /// HealingMachineView matcher. To require both this component and HealingMachine, pass both
    /// matchers to a compound AllOf rather than using either one alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealingMachineView {
        get {
            if (_matcherHealingMachineView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealingMachineView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealingMachineView = matcher;
            }

            return _matcherHealingMachineView;
        }
    }

    /// <summary>
    /// Matches entities that have HealthChangeRequest. A reactive system triggered on Added of this
    /// matcher runs for each entity that gets the component between its executions.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthChangeRequest {
        get {
            if (_matcherHealthChangeRequest == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthChangeRequest);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthChangeRequest = matcher;
            }

            return _matcherHealthChangeRequest;
        }
    }

    /// <summary>
    /// Stored matcher for HealthCurrent, returned as the read-only interface type. Callers cannot
    /// reach componentNames without casting, as the getter itself does.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthCurrent {
        get {
            if (_matcherHealthCurrent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthCurrent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthCurrent = matcher;
            }

            return _matcherHealthCurrent;
        }
    }

    /// <summary>
    /// HealthDamaged matcher. An entity matches only while the component is present, so removing it
    /// takes the entity out of any group built from this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthDamaged {
        get {
            if (_matcherHealthDamaged == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthDamaged);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthDamaged = matcher;
            }

            return _matcherHealthDamaged;
        }
    }

    /// <summary>
    /// Matches entities that have HealthDead. Like its neighbours, it checks presence only, so it
    /// works whether the component carries data or none.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthDead {
        get {
            if (_matcherHealthDead == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthDead);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthDead = matcher;
            }

            return _matcherHealthDead;
        }
    }

    /// <summary>
    /// Matcher for HealthHealingEffect. It is built on the first read, when GameComponentsLookup
    /// supplies both the index and the name array.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthHealingEffect {
        get {
            if (_matcherHealthHealingEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthHealingEffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthHealingEffect = matcher;
            }

            return _matcherHealthHealingEffect;
        }
    }

    /// <summary>
    /// HealthLastCause matcher, built once and then returned unchanged by every later read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthLastCause {
        get {
            if (_matcherHealthLastCause == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthLastCause);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthLastCause = matcher;
            }

            return _matcherHealthLastCause;
        }
    }

    /// <summary>
    /// Matches entities that have HealthMax. Pairing it with the HealthCurrent matcher in a
    /// compound AllOf gives entities that have both values.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthMax {
        get {
            if (_matcherHealthMax == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthMax);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthMax = matcher;
            }

            return _matcherHealthMax;
        }
    }

    /// <summary>
    /// Stored matcher for HealthStationConsts. A group built from it contains whichever entities
    /// have this component; nothing here limits that to one entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthStationConsts {
        get {
            if (_matcherHealthStationConsts == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthStationConsts);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthStationConsts = matcher;
            }

            return _matcherHealthStationConsts;
        }
    }

    /// <summary>
    /// HealthStationUsesLeft matcher. It tests only whether the component is present, not the value
    /// it holds, so an entity still matches when that value reaches zero.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthStationUsesLeft {
        get {
            if (_matcherHealthStationUsesLeft == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthStationUsesLeft);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthStationUsesLeft = matcher;
            }

            return _matcherHealthStationUsesLeft;
        }
    }

    /// <summary>
    /// Matches entities that have HealthView. It is built through the same cast and name assignment
    /// as the other getters, so it prints the same way.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthView {
        get {
            if (_matcherHealthView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthView = matcher;
            }

            return _matcherHealthView;
        }
    }

    /// <summary>
    /// Matcher for HeartDropExtraProbability. The getter only reads the lookup's index and names;
    /// it never writes to GameComponentsLookup.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HeartDropExtraProbability {
        get {
            if (_matcherHeartDropExtraProbability == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HeartDropExtraProbability);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHeartDropExtraProbability = matcher;
            }

            return _matcherHeartDropExtraProbability;
        }
    }

    /// <summary>
    /// Height matcher. The HeightInAir and HeightNotColliding matchers that follow use different
    /// indices, so an entity with only Height does not match them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Height {
        get {
            if (_matcherHeight == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Height);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHeight = matcher;
            }

            return _matcherHeight;
        }
    }

    /// <summary>
    /// Matches entities that have HeightInAir. Used as a reactive trigger with Removed, it fires
    /// when the component leaves an entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HeightInAir {
        get {
            if (_matcherHeightInAir == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HeightInAir);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHeightInAir = matcher;
            }

            return _matcherHeightInAir;
        }
    }

    /// <summary>
    /// Stored matcher for HeightNotColliding, created on the first read and reused after that.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HeightNotColliding {
        get {
            if (_matcherHeightNotColliding == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HeightNotColliding);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHeightNotColliding = matcher;
            }

            return _matcherHeightNotColliding;
        }
    }

    /// <summary>
    /// HitCollisionInfo matcher. An entity matches while it has the component, however many other
    /// Hit components it also has.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HitCollisionInfo {
        get {
            if (_matcherHitCollisionInfo == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HitCollisionInfo);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHitCollisionInfo = matcher;
            }

            return _matcherHitCollisionInfo;
        }
    }

    /// <summary>
    /// Matches entities that have HitEntity. Because the matcher holds one index, Entitas compound
    /// matchers can merge it with other single-index matchers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HitEntity {
        get {
            if (_matcherHitEntity == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HitEntity);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHitEntity = matcher;
            }

            return _matcherHitEntity;
        }
    }

    /// <summary>
    /// Matcher for HitMirrorData. The name array it shares means a compound matcher that includes
    /// it can also show readable component names.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HitMirrorData {
        get {
            if (_matcherHitMirrorData == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HitMirrorData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHitMirrorData = matcher;
            }

            return _matcherHitMirrorData;
        }
    }

    /// <summary>
    /// HitObject matcher, checked only for presence of the component. It is stored in its own
    /// field, so building it does not affect any other matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HitObject {
        get {
            if (_matcherHitObject == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HitObject);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHitObject = matcher;
            }

            return _matcherHitObject;
        }
    }

    /// <summary>
    /// Matches entities that have HitOnCollisionEffect. The first read allocates the matcher; later
    /// reads allocate nothing.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HitOnCollisionEffect {
        get {
            if (_matcherHitOnCollisionEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HitOnCollisionEffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHitOnCollisionEffect = matcher;
            }

            return _matcherHitOnCollisionEffect;
        }
    }

    /// <summary>
    /// Stored matcher for HittingActor. Hitting components are matched one at a time here, so an
    /// entity with HittingActor but no HittingFilter still matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HittingActor {
        get {
            if (_matcherHittingActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HittingActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHittingActor = matcher;
            }

            return _matcherHittingActor;
        }
    }

    /// <summary>
    /// HittingAffect matcher. Its index comes from GameComponentsLookup, so it always matches the
    /// component registered under that name there.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HittingAffect {
        get {
            if (_matcherHittingAffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HittingAffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHittingAffect = matcher;
            }

            return _matcherHittingAffect;
        }
    }

    /// <summary>
    /// Matches entities that have HittingDestroyOnHit. It is independent of the HittingDieOnHit
    /// matcher below; an entity may have either, both or neither.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HittingDestroyOnHit {
        get {
            if (_matcherHittingDestroyOnHit == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HittingDestroyOnHit);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHittingDestroyOnHit = matcher;
            }

            return _matcherHittingDestroyOnHit;
        }
    }

    /// <summary>
    /// Matcher for HittingDieOnHit. Used in NoneOf, it excludes entities that have this component
    /// from a compound filter.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HittingDieOnHit {
        get {
            if (_matcherHittingDieOnHit == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HittingDieOnHit);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHittingDieOnHit = matcher;
            }

            return _matcherHittingDieOnHit;
        }
    }

    /// <summary>
    /// HittingFilter matcher. It checks only that the component exists; any filtering data inside
    /// the component is ignored by the match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HittingFilter {
        get {
            if (_matcherHittingFilter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HittingFilter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHittingFilter = matcher;
            }

            return _matcherHittingFilter;
        }
    }

    /// <summary>
    /// Matches entities that have Id. Groups built from it list every entity that currently has the
    /// component, in the order the group keeps them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Id {
        get {
            if (_matcherId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Id);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    /// <summary>
    /// Stored matcher for InAirInvincible, built lazily through the same null-check, cast and name
    /// steps as the rest.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InAirInvincible {
        get {
            if (_matcherInAirInvincible == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InAirInvincible);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInAirInvincible = matcher;
            }

            return _matcherInAirInvincible;
        }
    }

    /// <summary>
    /// IncreasingDamage matcher. The IncreasingDamageCurrentStrike and
    /// IncreasingDamageStartingDamage matchers that follow test other indices and are not implied
    /// by this one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IncreasingDamage {
        get {
            if (_matcherIncreasingDamage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IncreasingDamage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIncreasingDamage = matcher;
            }

            return _matcherIncreasingDamage;
        }
    }

    /// <summary>
    /// Matches entities that have IncreasingDamageCurrentStrike. Updating the component's value
    /// does not add the entity to, or remove it from, a group built from this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IncreasingDamageCurrentStrike {
        get {
            if (_matcherIncreasingDamageCurrentStrike == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IncreasingDamageCurrentStrike);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIncreasingDamageCurrentStrike = matcher;
            }

            return _matcherIncreasingDamageCurrentStrike;
        }
    }

    /// <summary>
    /// Matcher for IncreasingDamageStartingDamage. It is returned as the same object on each read,
    /// which keeps reactive trigger setup free of repeated allocation.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IncreasingDamageStartingDamage {
        get {
            if (_matcherIncreasingDamageStartingDamage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IncreasingDamageStartingDamage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIncreasingDamageStartingDamage = matcher;
            }

            return _matcherIncreasingDamageStartingDamage;
        }
    }

    /// <summary>
    /// Indicator matcher. It matches only on presence of the component and does not consider what
    /// the component stores.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Indicator {
        get {
            if (_matcherIndicator == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Indicator);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIndicator = matcher;
            }

            return _matcherIndicator;
        }
    }

    /// <summary>
    /// Matches entities that have InputControllerId. It can be combined with other matchers to
    /// narrow a group to entities that also have certain other components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InputControllerId {
        get {
            if (_matcherInputControllerId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InputControllerId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInputControllerId = matcher;
            }

            return _matcherInputControllerId;
        }
    }

    /// <summary>
    /// Stored matcher for InteractableAutoInteract. An entity with Interactable but without this
    /// component does not match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InteractableAutoInteract {
        get {
            if (_matcherInteractableAutoInteract == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InteractableAutoInteract);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInteractableAutoInteract = matcher;
            }

            return _matcherInteractableAutoInteract;
        }
    }

    /// <summary>
    /// Interactable matcher. The Interactable matchers around it each test their own index, so this
    /// one does not require InteractableFilter, InteractableHandler or InteractableView.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Interactable {
        get {
            if (_matcherInteractable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Interactable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInteractable = matcher;
            }

            return _matcherInteractable;
        }
    }

    /// <summary>
    /// Matches entities that have InteractableFilter. It is built on the first read using the
    /// shared names array, like every getter here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InteractableFilter {
        get {
            if (_matcherInteractableFilter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InteractableFilter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInteractableFilter = matcher;
            }

            return _matcherInteractableFilter;
        }
    }

    /// <summary>
    /// Matcher for InteractableHandler, stored after the first build so later reads return it
    /// unchanged.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InteractableHandler {
        get {
            if (_matcherInteractableHandler == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InteractableHandler);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInteractableHandler = matcher;
            }

            return _matcherInteractableHandler;
        }
    }

    /// <summary>
    /// InteractableSomeoneInRange matcher. As a reactive trigger with Added or Removed, it fires
    /// when the component is added to or taken off an entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InteractableSomeoneInRange {
        get {
            if (_matcherInteractableSomeoneInRange == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InteractableSomeoneInRange);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInteractableSomeoneInRange = matcher;
            }

            return _matcherInteractableSomeoneInRange;
        }
    }

    /// <summary>
    /// Matches entities that have InteractableView. Presence of the component is the whole test.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InteractableView {
        get {
            if (_matcherInteractableView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InteractableView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInteractableView = matcher;
            }

            return _matcherInteractableView;
        }
    }

    /// <summary>
    /// Stored matcher for InteractionTarget. The component's index is read from
    /// GameComponentsLookup once, when the matcher is built.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InteractionTarget {
        get {
            if (_matcherInteractionTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InteractionTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInteractionTarget = matcher;
            }

            return _matcherInteractionTarget;
        }
    }

    /// <summary>
    /// InventoryCreatedItem matcher. It selects entities that have this component and ignores all
    /// other Inventory components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryCreatedItem {
        get {
            if (_matcherInventoryCreatedItem == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryCreatedItem);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryCreatedItem = matcher;
            }

            return _matcherInventoryCreatedItem;
        }
    }

    /// <summary>
    /// Matches entities that have InventoryCurrent. The InventoryPrevious matcher below is
    /// separate, so having one does not match the other.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryCurrent {
        get {
            if (_matcherInventoryCurrent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryCurrent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryCurrent = matcher;
            }

            return _matcherInventoryCurrent;
        }
    }

    /// <summary>
    /// Matcher for InventoryDropAtIndex. It checks only that the component is present, not the
    /// index value the component holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryDropAtIndex {
        get {
            if (_matcherInventoryDropAtIndex == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryDropAtIndex);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryDropAtIndex = matcher;
            }

            return _matcherInventoryDropAtIndex;
        }
    }

    /// <summary>
    /// InventoryDropCurrent matcher, built lazily and stored in its own static field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryDropCurrent {
        get {
            if (_matcherInventoryDropCurrent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryDropCurrent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryDropCurrent = matcher;
            }

            return _matcherInventoryDropCurrent;
        }
    }

    /// <summary>
    /// Matches entities that have InventoryElements. The matcher checks that the component is there
    /// and does not look at its contents, so an entity still matches when the component holds no
    /// elements.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryElements {
        get {
            if (_matcherInventoryElements == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryElements);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryElements = matcher;
            }

            return _matcherInventoryElements;
        }
    }

    /// <summary>
    /// Stored matcher for InventoryEquipNext. Reactive systems can use it to respond each time this
    /// component is added.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryEquipNext {
        get {
            if (_matcherInventoryEquipNext == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryEquipNext);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryEquipNext = matcher;
            }

            return _matcherInventoryEquipNext;
        }
    }

    /// <summary>
    /// InventoryHandler matcher. Its printed form shows the component name from the shared array
    /// instead of a raw index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryHandler {
        get {
            if (_matcherInventoryHandler == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryHandler);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryHandler = matcher;
            }

            return _matcherInventoryHandler;
        }
    }

    /// <summary>
    /// Matches entities that have InventoryMaxElementsCount. It tests only that the component is
    /// present, not the value it stores.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryMaxElementsCount {
        get {
            if (_matcherInventoryMaxElementsCount == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryMaxElementsCount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryMaxElementsCount = matcher;
            }

            return _matcherInventoryMaxElementsCount;
        }
    }

    /// <summary>
    /// Matcher for InventoryPrevious, built the first time this property is read and returned from
    /// its field after that.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryPrevious {
        get {
            if (_matcherInventoryPrevious == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryPrevious);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryPrevious = matcher;
            }

            return _matcherInventoryPrevious;
        }
    }

    /// <summary>
    /// InventoryUseCurrent matcher. It can be combined with the InventoryCurrent matcher in a
    /// compound AllOf to select entities that have both components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InventoryUseCurrent {
        get {
            if (_matcherInventoryUseCurrent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InventoryUseCurrent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInventoryUseCurrent = matcher;
            }

            return _matcherInventoryUseCurrent;
        }
    }

    /// <summary>
    /// Matches entities that have InvincibilityActiveTime. It follows the same pattern as every
    /// getter above: a null check, an AllOf build, name attachment, storing the matcher, then
    /// returning it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InvincibilityActiveTime {
        get {
            if (_matcherInvincibilityActiveTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InvincibilityActiveTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInvincibilityActiveTime = matcher;
            }

            return _matcherInvincibilityActiveTime;
        }
    }
}
