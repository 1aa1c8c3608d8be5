/*
 * Builds and caches one Entitas matcher per game component, exposed as static properties on
 * GameMatcher. Each matcher matches entities that carry that single component. Each getter builds
 * its matcher the first time it is read, using AllOf over one component index. It copies the
 * shared component-name table from GameComponentsLookup onto the matcher, stores it in a static
 * field, and returns that same instance on every later read. The getters share no state besides
 * that name table, and can be read in any order because each one builds only its own matcher, on
 * demand.
 */
using Entitas;

public sealed partial class GameMatcher {

    /// <summary>
    /// Lazily created matcher for entities holding the CounterReward component, typed as the
    /// read-only IMatcher interface so callers query with it rather than reconfigure it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CounterReward {
        get {
            // A null field means this getter has never run. For example, the first read builds and
            // stores the matcher, and the second read skips this block and returns the stored
            // reference, so nothing is allocated after the first call.
            if (_matcherCounterReward == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(1);
                // The name table lets the matcher describe itself by component name, for example
                // in its ToString output, instead of by raw index.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after the names are set, so a later read never gets a
                // matcher without its name table.
                _matcherCounterReward = matcher;
            }
            // The same instance is returned on every read, so all callers share one matcher object
            // for the life of the static field.
            return _matcherCounterReward;
        }
    }

    /// <summary>
    /// Matches entities that have CounterRewardGiven, whatever other components they carry. An
    /// entity with CounterReward but not CounterRewardGiven does not match here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CounterRewardGiven {
        get {
            if (_matcherCounterRewardGiven == null) {
                // AllOf returns the IAllOfMatcher interface. The cast reaches the concrete Matcher
                // type, whose componentNames field that interface does not expose.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CounterRewardGiven);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCounterRewardGiven = matcher;
            }
            return _matcherCounterRewardGiven;
        }
    }

    /// <summary>
    /// Cached single-component matcher for CounterTick. It is built on the first read of this
    /// property only, independently of the other counter matchers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CounterTick {
        get {
            if (_matcherCounterTick == null) {
                // The index is read from GameComponentsLookup when the matcher is first built, and
                // that value is what the cached matcher keeps afterwards.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CounterTick);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCounterTick = matcher;
            }
            return _matcherCounterTick;
        }
    }

    /// <summary>
    /// Matches any entity that carries CounterView. With AllOf over a single index, extra
    /// components on the entity never stop a match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CounterView {
        get {
            if (_matcherCounterView == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CounterView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCounterView = matcher;
            }
            return _matcherCounterView;
        }
    }

    /// <summary>
    /// Cached matcher for CreatableView, following the same build-once, return-cached pattern as
    /// the getters above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CreatableView {
        get {
            if (_matcherCreatableView == null) {
                // A one-element AllOf is the narrowest condition: the entity only has to contain
                // this one component.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CreatableView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCreatableView = matcher;
            }
            return _matcherCreatableView;
        }
    }

    /// <summary>
    /// Matcher for entities with CreateAreaOnlyOnActorHit. Reading this property has no effect on
    /// the DamageArea or Damage matchers, which are cached in their own fields.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CreateAreaOnlyOnActorHit {
        get {
            if (_matcherCreateAreaOnlyOnActorHit == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CreateAreaOnlyOnActorHit);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCreateAreaOnlyOnActorHit = matcher;
            }
            return _matcherCreateAreaOnlyOnActorHit;
        }
    }

    /// <summary>
    /// Matcher for DamageArea alone. A query that needs both DamageArea and Damage on one entity
    /// needs a separate multi-index AllOf, because neither cached matcher checks for the other
    /// component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamageArea {
        get {
            if (_matcherDamageArea == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamageArea);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamageArea = matcher;
            }
            return _matcherDamageArea;
        }
    }

    /// <summary>
    /// Matcher for the Damage component, built on first access and reused after that.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Damage {
        get {
            if (_matcherDamage == null) {
                // Only the Damage index is passed, so an entity carrying Damage together with
                // DamageView or DamageArea still matches exactly once.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Damage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamage = matcher;
            }
            return _matcherDamage;
        }
    }

    /// <summary>
    /// Cached matcher for DamageView. Callers share this static instance, so casting it back to
    /// Matcher and changing it would change it for every user.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamageView {
        get {
            if (_matcherDamageView == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamageView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamageView = matcher;
            }
            return _matcherDamageView;
        }
    }

    /// <summary>
    /// Matcher for DashCheckLayer, independent of the Dash matcher below even though the names
    /// overlap.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashCheckLayer {
        get {
            if (_matcherDashCheckLayer == null) {
                // The cast result is kept in a local, so the field is not written until the
                // matcher is complete.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashCheckLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashCheckLayer = matcher;
            }
            return _matcherDashCheckLayer;
        }
    }

    /// <summary>
    /// Matcher for entities that have the Dash component, whatever other Dash-prefixed components
    /// they have or lack.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Dash {
        get {
            if (_matcherDash == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Dash);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDash = matcher;
            }
            return _matcherDash;
        }
    }

    /// <summary>
    /// Cached matcher for DashErrorAdded. It matches while the component is present, so an entity
    /// stops matching as soon as the component is removed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashErrorAdded {
        get {
            if (_matcherDashErrorAdded == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashErrorAdded);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashErrorAdded = matcher;
            }
            return _matcherDashErrorAdded;
        }
    }

    /// <summary>
    /// Matcher for DashInvincible, created lazily the first time this property is read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashInvincible {
        get {
            if (_matcherDashInvincible == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashInvincible);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashInvincible = matcher;
            }
            return _matcherDashInvincible;
        }
    }

    /// <summary>
    /// Matcher for DashLeftTicks. It tests only that the component is present, not the value it
    /// holds, so an entity matches even if that value is zero.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashLeftTicks {
        get {
            if (_matcherDashLeftTicks == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashLeftTicks);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashLeftTicks = matcher;
            }
            return _matcherDashLeftTicks;
        }
    }

    /// <summary>
    /// Cached matcher for DashView, built with the same component-name table as every other matcher
    /// here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashView {
        get {
            if (_matcherDashView == null) {
                // The explicit cast can succeed here because AllOf returns its result as an
                // instance of the concrete Matcher class.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashView = matcher;
            }
            return _matcherDashView;
        }
    }

    /// <summary>
    /// Matcher for DashingActorActivateDash on its own. An entity needs no DashingActor component
    /// to match it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashingActorActivateDash {
        get {
            if (_matcherDashingActorActivateDash == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashingActorActivateDash);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashingActorActivateDash = matcher;
            }
            return _matcherDashingActorActivateDash;
        }
    }

    /// <summary>
    /// Matcher for DashingActor, stored in its own static field and returned unchanged on later
    /// reads.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashingActor {
        get {
            if (_matcherDashingActor == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashingActor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashingActor = matcher;
            }
            return _matcherDashingActor;
        }
    }

    /// <summary>
    /// Matcher for DashingActorDashing. Like the others, it is built once and reused by every
    /// caller.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DashingActorDashing {
        get {
            if (_matcherDashingActorDashing == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DashingActorDashing);
                // Setting componentNames here, before caching, keeps the cached matcher's names
                // consistent with GameComponentsLookup from the first read onward.
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDashingActorDashing = matcher;
            }
            return _matcherDashingActorDashing;
        }
    }

    /// <summary>
    /// Matcher for DazeAreaPrefab. It matches on presence only, not on the prefab value the
    /// component holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazeAreaPrefab {
        get {
            if (_matcherDazeAreaPrefab == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazeAreaPrefab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazeAreaPrefab = matcher;
            }
            return _matcherDazeAreaPrefab;
        }
    }

    /// <summary>
    /// Matcher for DazedAreaId, independent of the Dazed matcher. An entity with DazedAreaId but no
    /// Dazed still matches here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedAreaId {
        get {
            if (_matcherDazedAreaId == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedAreaId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedAreaId = matcher;
            }
            return _matcherDazedAreaId;
        }
    }

    /// <summary>
    /// Cached matcher for DazedAutoReviveProtection, created the first time it is read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedAutoReviveProtection {
        get {
            if (_matcherDazedAutoReviveProtection == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedAutoReviveProtection);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedAutoReviveProtection = matcher;
            }
            return _matcherDazedAutoReviveProtection;
        }
    }

    /// <summary>
    /// Matcher for entities that carry the Dazed component. It does not check for any of the
    /// Dazed-prefixed data components listed around it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Dazed {
        get {
            if (_matcherDazed == null) {
                // A single index means this matcher matches exactly the entities where the
                // component at GameComponentsLookup.Dazed is present.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Dazed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazed = matcher;
            }
            return _matcherDazed;
        }
    }

    /// <summary>
    /// Matcher for DazedHealSpeedup, cached in its own static field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedHealSpeedup {
        get {
            if (_matcherDazedHealSpeedup == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedHealSpeedup);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedHealSpeedup = matcher;
            }
            return _matcherDazedHealSpeedup;
        }
    }

    /// <summary>
    /// Matcher for DazedHpFractionAfterWakeUp. It tests for presence only, so a stored fraction of
    /// zero still counts as a match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedHpFractionAfterWakeUp {
        get {
            if (_matcherDazedHpFractionAfterWakeUp == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedHpFractionAfterWakeUp);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedHpFractionAfterWakeUp = matcher;
            }
            return _matcherDazedHpFractionAfterWakeUp;
        }
    }

    /// <summary>
    /// Cached matcher for DazedIsWakingUp, returned as the same reference on every read after the
    /// first.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedIsWakingUp {
        get {
            if (_matcherDazedIsWakingUp == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedIsWakingUp);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedIsWakingUp = matcher;
            }
            return _matcherDazedIsWakingUp;
        }
    }

    /// <summary>
    /// Matcher for DazedLastControllerId, built lazily with the shared component-name table.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedLastControllerId {
        get {
            if (_matcherDazedLastControllerId == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedLastControllerId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedLastControllerId = matcher;
            }
            return _matcherDazedLastControllerId;
        }
    }

    /// <summary>
    /// Matcher for DazedMaxTimer, kept apart from the DazedTimer and DazedStartTimer matchers
    /// below.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedMaxTimer {
        get {
            if (_matcherDazedMaxTimer == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedMaxTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedMaxTimer = matcher;
            }
            return _matcherDazedMaxTimer;
        }
    }

    /// <summary>
    /// Matcher for DazedPlayerId. Reading it builds only this matcher and leaves every other cached
    /// field as it was.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedPlayerId {
        get {
            if (_matcherDazedPlayerId == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedPlayerId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedPlayerId = matcher;
            }
            return _matcherDazedPlayerId;
        }
    }

    /// <summary>
    /// Matcher for DazedStartTimer, created on first access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedStartTimer {
        get {
            if (_matcherDazedStartTimer == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedStartTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedStartTimer = matcher;
            }
            return _matcherDazedStartTimer;
        }
    }

    /// <summary>
    /// Matcher for DazedStartTimerOffset. It does not require DazedStartTimer on the same entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedStartTimerOffset {
        get {
            if (_matcherDazedStartTimerOffset == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedStartTimerOffset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedStartTimerOffset = matcher;
            }
            return _matcherDazedStartTimerOffset;
        }
    }

    /// <summary>
    /// Matcher for DazedTimer. An entity holding both DazedTimer and DazedMaxTimer matches each of
    /// those two matchers separately.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedTimer {
        get {
            if (_matcherDazedTimer == null) {
                // As in every getter, the cast gives access to the concrete Matcher so the name
                // table can be attached.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedTimer = matcher;
            }
            return _matcherDazedTimer;
        }
    }

    /// <summary>
    /// Cached matcher for DazedTimerStartFraction, following the same lazy pattern.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedTimerStartFraction {
        get {
            if (_matcherDazedTimerStartFraction == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedTimerStartFraction);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedTimerStartFraction = matcher;
            }
            return _matcherDazedTimerStartFraction;
        }
    }

    /// <summary>
    /// Matcher for DazedView, built once and shared by all callers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DazedView {
        get {
            if (_matcherDazedView == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DazedView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDazedView = matcher;
            }
            return _matcherDazedView;
        }
    }

    /// <summary>
    /// Matcher for DelayAction. It does not test DelayActionDone, so an entity whose delay has been
    /// marked done still matches here while DelayAction remains on it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DelayAction {
        get {
            if (_matcherDelayAction == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DelayAction);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDelayAction = matcher;
            }
            return _matcherDelayAction;
        }
    }

    /// <summary>
    /// Matcher for DelayActionDestroyOnDone, stored in its own field apart from the DelayAction
    /// matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DelayActionDestroyOnDone {
        get {
            if (_matcherDelayActionDestroyOnDone == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DelayActionDestroyOnDone);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDelayActionDestroyOnDone = matcher;
            }
            return _matcherDelayActionDestroyOnDone;
        }
    }

    /// <summary>
    /// Matcher for DelayActionDone. Presence alone decides a match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DelayActionDone {
        get {
            if (_matcherDelayActionDone == null) {
                // With one index, this matcher selects exactly the entities that currently hold
                // the DelayActionDone component.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DelayActionDone);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDelayActionDone = matcher;
            }
            return _matcherDelayActionDone;
        }
    }

    /// <summary>
    /// Matcher for DelayActionElapsedTime. It tests for presence only and never looks at the
    /// elapsed value.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DelayActionElapsedTime {
        get {
            if (_matcherDelayActionElapsedTime == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DelayActionElapsedTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDelayActionElapsedTime = matcher;
            }
            return _matcherDelayActionElapsedTime;
        }
    }

    /// <summary>
    /// Cached matcher for DestroyDelay, built the first time the property is read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyDelay {
        get {
            if (_matcherDestroyDelay == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyDelay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyDelay = matcher;
            }
            return _matcherDestroyDelay;
        }
    }

    /// <summary>
    /// Matcher for DestroyEffectPrefab, independent of the Destroyed matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyEffectPrefab {
        get {
            if (_matcherDestroyEffectPrefab == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyEffectPrefab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyEffectPrefab = matcher;
            }
            return _matcherDestroyEffectPrefab;
        }
    }

    /// <summary>
    /// Matcher for DestroyOnOwnerDestroyed. It matches even when the entity has no owner-related
    /// data besides this component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyOnOwnerDestroyed {
        get {
            if (_matcherDestroyOnOwnerDestroyed == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyOnOwnerDestroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyOnOwnerDestroyed = matcher;
            }
            return _matcherDestroyOnOwnerDestroyed;
        }
    }

    /// <summary>
    /// Matcher for DestroyOnOwnerKilled, cached in a field separate from the
    /// DestroyOnOwnerDestroyed matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyOnOwnerKilled {
        get {
            if (_matcherDestroyOnOwnerKilled == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyOnOwnerKilled);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyOnOwnerKilled = matcher;
            }
            return _matcherDestroyOnOwnerKilled;
        }
    }

    /// <summary>
    /// Matcher for DestroyOnRoomCompleted, built lazily and reused.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyOnRoomCompleted {
        get {
            if (_matcherDestroyOnRoomCompleted == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyOnRoomCompleted);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyOnRoomCompleted = matcher;
            }
            return _matcherDestroyOnRoomCompleted;
        }
    }

    /// <summary>
    /// Matcher for DestroyableView, with the same name table as the others.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyableView {
        get {
            if (_matcherDestroyableView == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyableView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyableView = matcher;
            }
            return _matcherDestroyableView;
        }
    }

    /// <summary>
    /// Matcher for entities with Destroyed. It ignores DestroyDelay, so an entity carrying both
    /// components matches here too.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                // The index passed is GameComponentsLookup.Destroyed, so this matcher and the
                // DestroyDelay one select different sets of entities.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Destroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }
            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Matcher for DoubleDash. It does not require the Dash component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DoubleDash {
        get {
            if (_matcherDoubleDash == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DoubleDash);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDoubleDash = matcher;
            }
            return _matcherDoubleDash;
        }
    }

    /// <summary>
    /// Matcher for DroppedElementId. It matches on presence, not on which id is stored.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DroppedElementId {
        get {
            if (_matcherDroppedElementId == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DroppedElementId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDroppedElementId = matcher;
            }
            return _matcherDroppedElementId;
        }
    }

    /// <summary>
    /// Cached matcher for DroppedItemView.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DroppedItemView {
        get {
            if (_matcherDroppedItemView == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DroppedItemView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDroppedItemView = matcher;
            }
            return _matcherDroppedItemView;
        }
    }

    /// <summary>
    /// Matcher for EmptyHitObject, built on first read and returned unchanged after that.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EmptyHitObject {
        get {
            if (_matcherEmptyHitObject == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EmptyHitObject);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEmptyHitObject = matcher;
            }
            return _matcherEmptyHitObject;
        }
    }

    /// <summary>
    /// Matcher for EnemiesSpawningCurrentWaveIndex. It tests for presence only, so an index value
    /// of zero still counts as a match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemiesSpawningCurrentWaveIndex {
        get {
            if (_matcherEnemiesSpawningCurrentWaveIndex == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemiesSpawningCurrentWaveIndex);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemiesSpawningCurrentWaveIndex = matcher;
            }
            return _matcherEnemiesSpawningCurrentWaveIndex;
        }
    }

    /// <summary>
    /// Matcher for EnemiesSpawningData, independent of the wave-index matcher above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemiesSpawningData {
        get {
            if (_matcherEnemiesSpawningData == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemiesSpawningData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemiesSpawningData = matcher;
            }
            return _matcherEnemiesSpawningData;
        }
    }

    /// <summary>
    /// Matcher for EnemiesSpawningSpawnNextWave. It selects entities only while this component is
    /// attached to them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemiesSpawningSpawnNextWave {
        get {
            if (_matcherEnemiesSpawningSpawnNextWave == null) {
                // As in every getter, the matcher is not visible to other callers until it has
                // been fully set up and stored below.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemiesSpawningSpawnNextWave);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemiesSpawningSpawnNextWave = matcher;
            }
            return _matcherEnemiesSpawningSpawnNextWave;
        }
    }

    /// <summary>
    /// Matcher for entities with the Enemy component, whatever Enemy-prefixed data they also carry.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Enemy {
        get {
            if (_matcherEnemy == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Enemy);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemy = matcher;
            }
            return _matcherEnemy;
        }
    }

    /// <summary>
    /// Matcher for EnemyDropProbability. It tests for presence only, not the probability value.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyDropProbability {
        get {
            if (_matcherEnemyDropProbability == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyDropProbability);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyDropProbability = matcher;
            }
            return _matcherEnemyDropProbability;
        }
    }

    /// <summary>
    /// Cached matcher for EnemyFactory.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyFactory {
        get {
            if (_matcherEnemyFactory == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyFactory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyFactory = matcher;
            }
            return _matcherEnemyFactory;
        }
    }

    /// <summary>
    /// Matcher for EnemyFameMultiplier, stored in its own static field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyFameMultiplier {
        get {
            if (_matcherEnemyFameMultiplier == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyFameMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyFameMultiplier = matcher;
            }
            return _matcherEnemyFameMultiplier;
        }
    }

    /// <summary>
    /// Matcher for EnemyLikeBox. It does not require the Enemy component on the same entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyLikeBox {
        get {
            if (_matcherEnemyLikeBox == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyLikeBox);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyLikeBox = matcher;
            }
            return _matcherEnemyLikeBox;
        }
    }

    /// <summary>
    /// Matcher for EnemyLikeMultiplier, created lazily.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyLikeMultiplier {
        get {
            if (_matcherEnemyLikeMultiplier == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyLikeMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyLikeMultiplier = matcher;
            }
            return _matcherEnemyLikeMultiplier;
        }
    }

    /// <summary>
    /// Matcher for EnemyLikesReward, separate from the EnemyLikeMultiplier matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyLikesReward {
        get {
            if (_matcherEnemyLikesReward == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyLikesReward);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyLikesReward = matcher;
            }
            return _matcherEnemyLikesReward;
        }
    }

    /// <summary>
    /// Matcher for EnemyPhaseView, built with the shared name table.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyPhaseView {
        get {
            if (_matcherEnemyPhaseView == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyPhaseView);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyPhaseView = matcher;
            }
            return _matcherEnemyPhaseView;
        }
    }

    /// <summary>
    /// Matcher for Exploding. It is independent of ExplodingData and ExplodingModifier, so an
    /// entity with only Exploding still matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Exploding {
        get {
            if (_matcherExploding == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Exploding);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherExploding = matcher;
            }
            return _matcherExploding;
        }
    }

    /// <summary>
    /// Matcher for ExplodingData, cached after its first build.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ExplodingData {
        get {
            if (_matcherExplodingData == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ExplodingData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherExplodingData = matcher;
            }
            return _matcherExplodingData;
        }
    }

    /// <summary>
    /// Matcher for ExplodingModifier, returned as the same instance on every read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ExplodingModifier {
        get {
            if (_matcherExplodingModifier == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ExplodingModifier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherExplodingModifier = matcher;
            }
            return _matcherExplodingModifier;
        }
    }

    /// <summary>
    /// Matcher for ExtraBoostLast, built lazily like the rest.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ExtraBoostLast {
        get {
            if (_matcherExtraBoostLast == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ExtraBoostLast);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherExtraBoostLast = matcher;
            }
            return _matcherExtraBoostLast;
        }
    }

    /// <summary>
    /// Matcher for ExtraPrizeAmount. It tests for presence only, so a stored amount of zero still
    /// counts as a match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ExtraPrizeAmount {
        get {
            if (_matcherExtraPrizeAmount == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ExtraPrizeAmount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherExtraPrizeAmount = matcher;
            }
            return _matcherExtraPrizeAmount;
        }
    }

    /// <summary>
    /// Matcher for FallingAffectOnCompleted. It does not check FallingCompleted or Falling.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FallingAffectOnCompleted {
        get {
            if (_matcherFallingAffectOnCompleted == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FallingAffectOnCompleted);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFallingAffectOnCompleted = matcher;
            }
            return _matcherFallingAffectOnCompleted;
        }
    }

    /// <summary>
    /// Matcher for FallingCompleted. It can match entities that no longer carry Falling.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FallingCompleted {
        get {
            if (_matcherFallingCompleted == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FallingCompleted);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFallingCompleted = matcher;
            }
            return _matcherFallingCompleted;
        }
    }

    /// <summary>
    /// Matcher for the Falling component alone, built on first access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Falling {
        get {
            if (_matcherFalling == null) {
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Falling);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFalling = matcher;
            }
            return _matcherFalling;
        }
    }

    /// <summary>
    /// Matcher for FallingDestroyOnCompleted, the last lazily cached single-component matcher in
    /// this class part.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FallingDestroyOnCompleted {
        get {
            if (_matcherFallingDestroyOnCompleted == null) {
                // The same AllOf, cast and name-table steps are repeated here, so this matcher
                // prints component names the same way as every other matcher in the class.
                Entitas.Matcher<GameEntity> matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FallingDestroyOnCompleted);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFallingDestroyOnCompleted = matcher;
            }
            // Later reads return this stored reference, so the matcher is allocated only once for
            // the life of the static field.
            return _matcherFallingDestroyOnCompleted;
        }
    }
}
