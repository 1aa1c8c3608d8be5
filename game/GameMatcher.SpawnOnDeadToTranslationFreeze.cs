/*
 * Provides one reusable entity filter per game component. Each filter accepts any GameEntity that
 * has that single component, whatever else the entity carries. Every filter lives in its own
 * static field, which starts out null. On first read, the matching property builds the filter,
 * attaches the component name table from GameComponentsLookup, stores it, and from then on returns
 * that same instance on every read. GameMatcher is sealed and partial, so these members join the
 * rest of the class declared in its other parts.
 */
using Entitas;

public sealed partial class GameMatcher {
    /// <summary>
    /// Null until SpawnOnDead is first read. After that it holds the only instance the property
    /// ever returns, shared by every caller for the rest of the process.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherSpawnOnDead;

    /// <summary>
    /// Trace: the first read finds the field null, builds, stores and returns a matcher M. The
    /// second read finds the field set, skips the build and returns M again.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpawnOnDead {
        get {
            // This null test is the whole caching rule. Nothing in the getter writes the field
            // except the assignment below, so once it is set this branch is skipped on every later
            // read.
            if (_matcherSpawnOnDead == null) {
                // AllOf with one index gives a matcher whose required set is only SpawnOnDead, so
                // entities with extra components still match. The cast is needed because AllOf
                // returns an interface without componentNames. The object it returns is the
                // concrete Matcher type, so the cast holds.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpawnOnDead);
                // The name table only affects the matcher's text form, so logs and debugger views
                // show component names instead of index numbers. Matching itself compares indices
                // alone.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is set only after the name table is attached, so the cached instance
                // that later reads return already carries its names.
                _matcherSpawnOnDead = matcher;
            }

            // Returning the cached instance matters when this is passed to a context's GetGroup.
            // Entitas keys its groups by matcher, so repeated calls land on the same group.
            return _matcherSpawnOnDead;
        }
    }

    /// <summary>
    /// Separate cache from the SpawnOnDead field. The two matchers never share an instance, even
    /// though their names overlap.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherSpawnOnDeadParentInfo;

    /// <summary>
    /// Matches SpawnOnDeadParentInfo only. An entity holding SpawnOnDead but not this component is
    /// not selected, so requiring both needs a matcher built from both indices.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpawnOnDeadParentInfo {
        get {
            if (_matcherSpawnOnDeadParentInfo == null) {
                // Same build steps as the previous property; only the component index differs.
                // Keep the index and the field in step when editing, or the property will cache a
                // filter for the wrong component.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpawnOnDeadParentInfo);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpawnOnDeadParentInfo = matcher;
            }

            return _matcherSpawnOnDeadParentInfo;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpawningPointData;

    /// <summary>
    /// Tests only the SpawningPointData index. An entity that also has SpawningPointReady still
    /// matches here, so excluding ready points takes an extra NoneOf condition.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpawningPointData {
        get {
            if (_matcherSpawningPointData == null) {
                // Because each of these matchers holds exactly one index, it can be passed to
                // Entitas's combining AllOf, AnyOf or NoneOf overloads. Those merge the single
                // indices into a new matcher.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpawningPointData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpawningPointData = matcher;
            }

            return _matcherSpawningPointData;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpawningPointReady;

    /// <summary>
    /// Selects entities flagged with SpawningPointReady, whatever other spawning components they
    /// carry.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpawningPointReady {
        get {
            if (_matcherSpawningPointReady == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpawningPointReady);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpawningPointReady = matcher;
            }

            return _matcherSpawningPointReady;
        }
    }

    /// <summary>
    /// Static, so it outlives any single context. The same matcher instance can be handed to any
    /// GameContext created later.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherSpecialAutoUseOnDeath;

    /// <summary>
    /// Matches SpecialAutoUseOnDeath alone. It is independent of the room-enter variant below, so
    /// an entity with both components matches both matchers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialAutoUseOnDeath {
        get {
            if (_matcherSpecialAutoUseOnDeath == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialAutoUseOnDeath);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialAutoUseOnDeath = matcher;
            }

            return _matcherSpecialAutoUseOnDeath;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialAutoUseOnRoomEnter;

    /// <summary>
    /// Selects entities that carry SpecialAutoUseOnRoomEnter, built and cached the same way as its
    /// death-triggered neighbour.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialAutoUseOnRoomEnter {
        get {
            if (_matcherSpecialAutoUseOnRoomEnter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialAutoUseOnRoomEnter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialAutoUseOnRoomEnter = matcher;
            }

            return _matcherSpecialAutoUseOnRoomEnter;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecial;

    /// <summary>
    /// Although many names below start with Special, this matcher tests only the Special index. An
    /// entity holding SpecialMove or SpecialUse without Special is not selected.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Special {
        get {
            if (_matcherSpecial == null) {
                // GameComponentsLookup.Special is an index into the same name table assigned on
                // the next line, which is how that table can label this matcher correctly.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Special);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecial = matcher;
            }

            return _matcherSpecial;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialDamageBoostAuraFlag;

    /// <summary>
    /// Selects entities with SpecialDamageBoostAuraFlag. Since only presence is tested, the flag's
    /// component needs no data for the match to succeed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialDamageBoostAuraFlag {
        get {
            if (_matcherSpecialDamageBoostAuraFlag == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialDamageBoostAuraFlag);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialDamageBoostAuraFlag = matcher;
            }

            return _matcherSpecialDamageBoostAuraFlag;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialHandler;

    /// <summary>
    /// Matches SpecialHandler only, independent of the Special matcher above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialHandler {
        get {
            if (_matcherSpecialHandler == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialHandler);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialHandler = matcher;
            }

            return _matcherSpecialHandler;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMoveActor;

    /// <summary>
    /// Selects entities holding SpecialMoveActor. Entities with SpecialMove but not this actor
    /// component fall outside it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMoveActor {
        get {
            if (_matcherSpecialMoveActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMoveActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMoveActor = matcher;
            }

            return _matcherSpecialMoveActor;
        }
    }

    /// <summary>
    /// Cache for the bare SpecialMove matcher. It is distinct from the longer-named SpecialMove
    /// fields around it, which each cache their own matcher.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherSpecialMove;

    /// <summary>
    /// Tests the SpecialMove index alone. Entities that also carry SpecialMovePerform,
    /// SpecialMoveJumping or similar components still match, since AllOf ignores components it does
    /// not list.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMove {
        get {
            if (_matcherSpecialMove == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMove);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMove = matcher;
            }

            return _matcherSpecialMove;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMoveDestinationPosition;

    /// <summary>
    /// Selects entities with SpecialMoveDestinationPosition, independent of whether
    /// SpecialMoveFinalPosition is present too.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMoveDestinationPosition {
        get {
            if (_matcherSpecialMoveDestinationPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMoveDestinationPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMoveDestinationPosition = matcher;
            }

            return _matcherSpecialMoveDestinationPosition;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMoveFinalPosition;

    /// <summary>
    /// Matches SpecialMoveFinalPosition alone. Combining it with the destination matcher above
    /// requires merging both into one AllOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMoveFinalPosition {
        get {
            if (_matcherSpecialMoveFinalPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMoveFinalPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMoveFinalPosition = matcher;
            }

            return _matcherSpecialMoveFinalPosition;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMoveJumping;

    /// <summary>
    /// Selects entities with SpecialMoveJumping. Entities with SpecialMoveRushing instead are not
    /// matched, because each index is checked on its own.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMoveJumping {
        get {
            if (_matcherSpecialMoveJumping == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMoveJumping);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMoveJumping = matcher;
            }

            return _matcherSpecialMoveJumping;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMoveJumpingLandingMarker;

    /// <summary>
    /// Matches SpecialMoveJumpingLandingMarker only. A jumping entity without the marker component
    /// is not selected.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMoveJumpingLandingMarker {
        get {
            if (_matcherSpecialMoveJumpingLandingMarker == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMoveJumpingLandingMarker);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMoveJumpingLandingMarker = matcher;
            }

            return _matcherSpecialMoveJumpingLandingMarker;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMovePerform;

    /// <summary>
    /// Selects entities holding SpecialMovePerform, separate from SpecialMovePerforming below. Each
    /// component name has its own index, field and cached matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMovePerform {
        get {
            if (_matcherSpecialMovePerform == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMovePerform);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMovePerform = matcher;
            }

            return _matcherSpecialMovePerform;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMovePerforming;

    /// <summary>
    /// Matches SpecialMovePerforming alone. An entity can match this, SpecialMovePerform, both or
    /// neither, depending on which components it currently holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMovePerforming {
        get {
            if (_matcherSpecialMovePerforming == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMovePerforming);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMovePerforming = matcher;
            }

            return _matcherSpecialMovePerforming;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialMoveRushing;

    /// <summary>
    /// Selects entities with SpecialMoveRushing, cached on first read like the other special-move
    /// matchers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMoveRushing {
        get {
            if (_matcherSpecialMoveRushing == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMoveRushing);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMoveRushing = matcher;
            }

            return _matcherSpecialMoveRushing;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialPendingElement;

    /// <summary>
    /// Matches SpecialPendingElement only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialPendingElement {
        get {
            if (_matcherSpecialPendingElement == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialPendingElement);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialPendingElement = matcher;
            }

            return _matcherSpecialPendingElement;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialsCooldownMultiplier;

    /// <summary>
    /// Selects entities holding SpecialsCooldownMultiplier. Matching checks presence only; the
    /// multiplier's value plays no part.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialsCooldownMultiplier {
        get {
            if (_matcherSpecialsCooldownMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialsCooldownMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialsCooldownMultiplier = matcher;
            }

            return _matcherSpecialsCooldownMultiplier;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialsFactory;

    /// <summary>
    /// Matches SpecialsFactory alone, independent of the inventory and settings matchers that
    /// follow.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialsFactory {
        get {
            if (_matcherSpecialsFactory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialsFactory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialsFactory = matcher;
            }

            return _matcherSpecialsFactory;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialsInventory;

    /// <summary>
    /// Selects entities holding SpecialsInventory.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialsInventory {
        get {
            if (_matcherSpecialsInventory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialsInventory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialsInventory = matcher;
            }

            return _matcherSpecialsInventory;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialsSettings;

    /// <summary>
    /// Matches SpecialsSettings only; cached and named the same way as its neighbours.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialsSettings {
        get {
            if (_matcherSpecialsSettings == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialsSettings);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialsSettings = matcher;
            }

            return _matcherSpecialsSettings;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialUsageCount;

    /// <summary>
    /// Selects entities with SpecialUsageCount. Whatever count the component stores has no effect
    /// on whether an entity matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialUsageCount {
        get {
            if (_matcherSpecialUsageCount == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialUsageCount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialUsageCount = matcher;
            }

            return _matcherSpecialUsageCount;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialUsagesInRoom;

    /// <summary>
    /// Matches SpecialUsagesInRoom alone, separate from SpecialUsageCount above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialUsagesInRoom {
        get {
            if (_matcherSpecialUsagesInRoom == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialUsagesInRoom);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialUsagesInRoom = matcher;
            }

            return _matcherSpecialUsagesInRoom;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialUse;

    /// <summary>
    /// Selects entities carrying SpecialUse.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialUse {
        get {
            if (_matcherSpecialUse == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialUse);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialUse = matcher;
            }

            return _matcherSpecialUse;
        }
    }

    /// <summary>
    /// Matches SpikeView only.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherSpikeView;

    public static Entitas.IMatcher<GameEntity> SpikeView {
        get {
            if (_matcherSpikeView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpikeView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpikeView = matcher;
            }

            return _matcherSpikeView;
        }
    }

    /// <summary>
    /// Selects entities with SponsorsStand. The paired SponsorsStandView has its own matcher, so
    /// model and view entities can be filtered separately.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherSponsorsStand;

    public static Entitas.IMatcher<GameEntity> SponsorsStand {
        get {
            if (_matcherSponsorsStand == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SponsorsStand);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSponsorsStand = matcher;
            }

            return _matcherSponsorsStand;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSponsorsStandView;

    /// <summary>
    /// Matches SponsorsStandView alone. An entity holding only SponsorsStand is not selected here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SponsorsStandView {
        get {
            if (_matcherSponsorsStandView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SponsorsStandView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSponsorsStandView = matcher;
            }

            return _matcherSponsorsStandView;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSteelShoes;

    /// <summary>
    /// Selects entities with SteelShoes, independent of SteelShoesView below.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SteelShoes {
        get {
            if (_matcherSteelShoes == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SteelShoes);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSteelShoes = matcher;
            }

            return _matcherSteelShoes;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSteelShoesView;

    /// <summary>
    /// Matches SteelShoesView only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SteelShoesView {
        get {
            if (_matcherSteelShoesView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SteelShoesView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSteelShoesView = matcher;
            }

            return _matcherSteelShoesView;
        }
    }

    /// <summary>
    /// Tests the Stun index alone. Entities marked Stunned, StunAffect or StunResistant without
    /// Stun itself are not selected.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherStun;

    public static Entitas.IMatcher<GameEntity> Stun {
        get {
            if (_matcherStun == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Stun);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStun = matcher;
            }

            return _matcherStun;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherStunAffect;

    /// <summary>
    /// Selects entities holding StunAffect.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StunAffect {
        get {
            if (_matcherStunAffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StunAffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStunAffect = matcher;
            }

            return _matcherStunAffect;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherStunned;

    /// <summary>
    /// Matches Stunned only. It is separate from Stun above, so a system that needs either
    /// component must combine the two with AnyOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Stunned {
        get {
            if (_matcherStunned == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Stunned);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStunned = matcher;
            }

            return _matcherStunned;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherStunResistant;

    /// <summary>
    /// Selects entities with StunResistant. Excluding them from another query takes a NoneOf built
    /// from this single index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StunResistant {
        get {
            if (_matcherStunResistant == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StunResistant);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStunResistant = matcher;
            }

            return _matcherStunResistant;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherStunView;

    /// <summary>
    /// Matches StunView alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StunView {
        get {
            if (_matcherStunView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StunView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStunView = matcher;
            }

            return _matcherStunView;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSurfaceCheckingActor;

    /// <summary>
    /// Selects entities holding SurfaceCheckingActor.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SurfaceCheckingActor {
        get {
            if (_matcherSurfaceCheckingActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SurfaceCheckingActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSurfaceCheckingActor = matcher;
            }

            return _matcherSurfaceCheckingActor;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSurfaceModification;

    /// <summary>
    /// Matches SurfaceModification only, regardless of whether the saved rigidbody value below is
    /// present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SurfaceModification {
        get {
            if (_matcherSurfaceModification == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SurfaceModification);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSurfaceModification = matcher;
            }

            return _matcherSurfaceModification;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSurfaceRigidbodyValueBeforeModification;

    /// <summary>
    /// Selects entities with SurfaceRigidbodyValueBeforeModification, independent of
    /// SurfaceModification itself.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SurfaceRigidbodyValueBeforeModification {
        get {
            if (_matcherSurfaceRigidbodyValueBeforeModification == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SurfaceRigidbodyValueBeforeModification);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSurfaceRigidbodyValueBeforeModification = matcher;
            }

            return _matcherSurfaceRigidbodyValueBeforeModification;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetableActor;

    /// <summary>
    /// Matches TargetableActor. It is distinct from TargetingActor below, so the two can select
    /// different sets of entities.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetableActor {
        get {
            if (_matcherTargetableActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetableActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetableActor = matcher;
            }

            return _matcherTargetableActor;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingActor;

    /// <summary>
    /// Selects entities with TargetingActor.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingActor {
        get {
            if (_matcherTargetingActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingActor = matcher;
            }

            return _matcherTargetingActor;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingAllowed;

    /// <summary>
    /// Matches TargetingAllowed only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingAllowed {
        get {
            if (_matcherTargetingAllowed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingAllowed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingAllowed = matcher;
            }

            return _matcherTargetingAllowed;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingCurrentDirection;

    /// <summary>
    /// Selects entities holding TargetingCurrentDirection.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingCurrentDirection {
        get {
            if (_matcherTargetingCurrentDirection == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingCurrentDirection);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingCurrentDirection = matcher;
            }

            return _matcherTargetingCurrentDirection;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingCurrentTarget;

    /// <summary>
    /// Matches TargetingCurrentTarget. The current-target-in-range matcher below is a separate
    /// filter, not a narrower form of this one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingCurrentTarget {
        get {
            if (_matcherTargetingCurrentTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingCurrentTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingCurrentTarget = matcher;
            }

            return _matcherTargetingCurrentTarget;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingCurrentTargetInRange;

    /// <summary>
    /// Selects entities with TargetingCurrentTargetInRange alone. Whether TargetingCurrentTarget is
    /// also present does not affect this match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingCurrentTargetInRange {
        get {
            if (_matcherTargetingCurrentTargetInRange == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingCurrentTargetInRange);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingCurrentTargetInRange = matcher;
            }

            return _matcherTargetingCurrentTargetInRange;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingForceChange;

    /// <summary>
    /// Matches TargetingForceChange only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingForceChange {
        get {
            if (_matcherTargetingForceChange == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingForceChange);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingForceChange = matcher;
            }

            return _matcherTargetingForceChange;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingHighPriorityActiveDuration;

    /// <summary>
    /// Selects entities with TargetingHighPriorityActiveDuration. Matching checks presence, not the
    /// stored duration.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingHighPriorityActiveDuration {
        get {
            if (_matcherTargetingHighPriorityActiveDuration == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingHighPriorityActiveDuration);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingHighPriorityActiveDuration = matcher;
            }

            return _matcherTargetingHighPriorityActiveDuration;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingHighPriority;

    /// <summary>
    /// Matches TargetingHighPriority alone, independent of its duration and elapsed-time
    /// companions.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingHighPriority {
        get {
            if (_matcherTargetingHighPriority == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingHighPriority);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingHighPriority = matcher;
            }

            return _matcherTargetingHighPriority;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingHighPriorityElapsedTime;

    /// <summary>
    /// Selects entities holding TargetingHighPriorityElapsedTime.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingHighPriorityElapsedTime {
        get {
            if (_matcherTargetingHighPriorityElapsedTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingHighPriorityElapsedTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingHighPriorityElapsedTime = matcher;
            }

            return _matcherTargetingHighPriorityElapsedTime;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingInvisibleTimer;

    /// <summary>
    /// Matches TargetingInvisibleTimer only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingInvisibleTimer {
        get {
            if (_matcherTargetingInvisibleTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingInvisibleTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingInvisibleTimer = matcher;
            }

            return _matcherTargetingInvisibleTimer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingInvisibleView;

    /// <summary>
    /// Selects entities with TargetingInvisibleView.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingInvisibleView {
        get {
            if (_matcherTargetingInvisibleView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingInvisibleView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingInvisibleView = matcher;
            }

            return _matcherTargetingInvisibleView;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingManualMode;

    /// <summary>
    /// Matches TargetingManualMode.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingManualMode {
        get {
            if (_matcherTargetingManualMode == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingManualMode);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingManualMode = matcher;
            }

            return _matcherTargetingManualMode;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingMarker;

    /// <summary>
    /// Selects entities with TargetingMarker, separate from the marker view prefab matcher below.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingMarker {
        get {
            if (_matcherTargetingMarker == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingMarker);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingMarker = matcher;
            }

            return _matcherTargetingMarker;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingMarkerViewPrefab;

    /// <summary>
    /// Matches TargetingMarkerViewPrefab only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingMarkerViewPrefab {
        get {
            if (_matcherTargetingMarkerViewPrefab == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingMarkerViewPrefab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingMarkerViewPrefab = matcher;
            }

            return _matcherTargetingMarkerViewPrefab;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingOnlyWhenMoving;

    /// <summary>
    /// Selects entities holding TargetingOnlyWhenMoving.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingOnlyWhenMoving {
        get {
            if (_matcherTargetingOnlyWhenMoving == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingOnlyWhenMoving);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingOnlyWhenMoving = matcher;
            }

            return _matcherTargetingOnlyWhenMoving;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingTargetsTeam;

    /// <summary>
    /// Matches TargetingTargetsTeam alone. It is unrelated to the Team matcher below, so each name
    /// maps to a different index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingTargetsTeam {
        get {
            if (_matcherTargetingTargetsTeam == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingTargetsTeam);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingTargetsTeam = matcher;
            }

            return _matcherTargetingTargetsTeam;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTargetingView;

    /// <summary>
    /// Selects entities with TargetingView.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetingView {
        get {
            if (_matcherTargetingView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetingView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetingView = matcher;
            }

            return _matcherTargetingView;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTeam;

    /// <summary>
    /// Matches Team only. Any component data it holds is irrelevant to the match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Team {
        get {
            if (_matcherTeam == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Team);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTeam = matcher;
            }

            return _matcherTeam;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTeleportCharacterTintView;

    /// <summary>
    /// Selects entities holding TeleportCharacterTintView.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TeleportCharacterTintView {
        get {
            if (_matcherTeleportCharacterTintView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TeleportCharacterTintView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTeleportCharacterTintView = matcher;
            }

            return _matcherTeleportCharacterTintView;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTimedInvincible;

    /// <summary>
    /// Matches TimedInvincible.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TimedInvincible {
        get {
            if (_matcherTimedInvincible == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimedInvincible);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimedInvincible = matcher;
            }

            return _matcherTimedInvincible;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTornadoActor;

    /// <summary>
    /// Selects entities with TornadoActor, independent of TornadoView below.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TornadoActor {
        get {
            if (_matcherTornadoActor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TornadoActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTornadoActor = matcher;
            }

            return _matcherTornadoActor;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTornadoView;

    /// <summary>
    /// Matches TornadoView only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TornadoView {
        get {
            if (_matcherTornadoView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TornadoView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTornadoView = matcher;
            }

            return _matcherTornadoView;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTrajectory;

    /// <summary>
    /// Selects entities holding Trajectory.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Trajectory {
        get {
            if (_matcherTrajectory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Trajectory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTrajectory = matcher;
            }

            return _matcherTrajectory;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTransform;

    /// <summary>
    /// Matches the game's Transform component by its lookup index. As a static member of
    /// GameMatcher, it is read as GameMatcher.Transform.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Transform {
        get {
            if (_matcherTransform == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Transform);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTransform = matcher;
            }

            return _matcherTransform;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTranslation;

    /// <summary>
    /// Selects entities with Translation. Entities that also carry TranslationDone or
    /// TranslationFreeze still match, because AllOf ignores components it does not list.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Translation {
        get {
            if (_matcherTranslation == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Translation);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslation = matcher;
            }

            return _matcherTranslation;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTranslationDone;

    /// <summary>
    /// Matches TranslationDone alone. Selecting entities whose translation is finished but not
    /// frozen would need NoneOf on TranslationFreeze as well.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TranslationDone {
        get {
            if (_matcherTranslationDone == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationDone);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationDone = matcher;
            }

            return _matcherTranslationDone;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTranslationFreeze;

    /// <summary>
    /// Selects entities holding TranslationFreeze. Like every property here, it builds on first
    /// read and returns the cached instance afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TranslationFreeze {
        get {
            if (_matcherTranslationFreeze == null) {
                // Uses the same AllOf, cast and naming sequence as every earlier property. A
                // change to that pattern has to be repeated in each block to keep the matchers
                // consistent.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TranslationFreeze);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTranslationFreeze = matcher;
            }

            return _matcherTranslationFreeze;
        }
    }
}
