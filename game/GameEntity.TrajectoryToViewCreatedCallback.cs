/*
 * Adds typed accessors to GameEntity for a run of component slots whose indices come from
 * GameComponentsLookup, each one reading, testing, adding, replacing or removing a single
 * component. Value components follow one pattern. CreateComponent hands back a pooled or fresh
 * instance for the index, the method copies its arguments into that instance's fields, and then
 * AddComponent or ReplaceComponent stores it, so the entity's change events fire with the fields
 * already filled. Flag components carry no data. Their bool properties test presence, and when set
 * to true they reuse a pooled instance or fall back to a shared instance. The entity's component
 * slots and per-index pools are what these members change, and GameComponentsLookup decides which
 * slot each member reaches.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Velravex.Features.Translation;

public sealed partial class GameEntity
{
    /// <summary>
    /// Unlike an Add call, ReplaceComponent does not need the TornadoView slot to be filled
    /// already. If the slot is empty it adds the component; if it is filled it swaps in the new
    /// instance. Callers can therefore use this for both the first assignment and later updates.
    /// </summary>
    public void ReplaceTornadoView(Velravex.TornadoView newValue) {
        var index = GameComponentsLookup.TornadoView;
        // Entitas CreateComponent pops an instance from this index's pool when one is there, and
        // otherwise constructs one of the given type. A pooled instance may still hold Value from
        // its last owner, which is why Value is always assigned before the component is stored.
        var component = (Velravex.TornadoViewComponent)CreateComponent(index, typeof(Velravex.TornadoViewComponent));
        component.Value = newValue;
        // Value is set before the call so that anything listening for the replace event reads the
        // new view. Entitas returns the previous instance to the pool, so code holding the old
        // component must not keep using it.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas RemoveComponent throws when the slot is empty, so callers that are unsure should
    /// test first. The removed instance goes back to the pool for this index and may later come
    /// back from CreateComponent in a different state.
    /// </summary>
    public void RemoveTornadoView() {
        RemoveComponent(GameComponentsLookup.TornadoView);
    }

    /// <summary>
    /// GetComponent throws in Entitas when the component is absent rather than returning null, so
    /// read this only after hasTrajectory is true. The cast cannot fail as long as only
    /// TrajectoryComponent instances are stored at this index.
    /// </summary>
    public Velravex.TrajectoryComponent trajectory { get { return (Velravex.TrajectoryComponent)GetComponent(GameComponentsLookup.Trajectory); } }
    public bool hasTrajectory { get { return HasComponent(GameComponentsLookup.Trajectory); } }

    /// <summary>
    /// AddComponent throws if the entity already has a Trajectory. For example, AddTrajectory(5f,
    /// 1f) followed by AddTrajectory(6f, 1f) fails on the second call, while ReplaceTrajectory(6f,
    /// 1f) overwrites the first values.
    /// </summary>
    public void AddTrajectory(float newMaxHeight, float newStartingHeight) {
        var index = GameComponentsLookup.Trajectory;
        var component = (Velravex.TrajectoryComponent)CreateComponent(index, typeof(Velravex.TrajectoryComponent));
        // Both fields are written on every call because a pooled instance could still carry the
        // heights of an earlier entity; skipping either assignment would leak that stale value.
        component.MaxHeight = newMaxHeight;
        component.StartingHeight = newStartingHeight;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both heights must be passed even when only one changes. To move MaxHeight alone, pass
    /// trajectory.StartingHeight back in unchanged, otherwise the starting height is lost.
    /// </summary>
    public void ReplaceTrajectory(float newMaxHeight, float newStartingHeight) {
        var index = GameComponentsLookup.Trajectory;
        var component = (Velravex.TrajectoryComponent)CreateComponent(index, typeof(Velravex.TrajectoryComponent));
        component.MaxHeight = newMaxHeight;
        component.StartingHeight = newStartingHeight;
        ReplaceComponent(index, component);
    }

    public void RemoveTrajectory() {
        RemoveComponent(GameComponentsLookup.Trajectory);
    }

    /// <summary>
    /// The component holds a UnityEngine.Transform, which is a reference type. Reading
    /// transform.Value therefore gives the same scene object that was passed in, not a snapshot of
    /// its position.
    /// </summary>
    public Velravex.TransformComponent transform { get { return (Velravex.TransformComponent)GetComponent(GameComponentsLookup.Transform); } }
    public bool hasTransform { get { return HasComponent(GameComponentsLookup.Transform); } }

    /// <summary>
    /// Only the reference is stored. If the Unity object behind it is destroyed later, the
    /// component keeps pointing at it until the entity is replaced or removed.
    /// </summary>
    public void AddTransform(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.Transform;
        var component = (Velravex.TransformComponent)CreateComponent(index, typeof(Velravex.TransformComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTransform(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.Transform;
        var component = (Velravex.TransformComponent)CreateComponent(index, typeof(Velravex.TransformComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTransform() {
        RemoveComponent(GameComponentsLookup.Transform);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no Translation, so check hasTranslation
    /// first in any system that can see entities without one.
    /// </summary>
    public Velravex.Features.Translation.TranslationComponent translation { get { return (Velravex.Features.Translation.TranslationComponent)GetComponent(GameComponentsLookup.Translation); } }
    public bool hasTranslation { get { return HasComponent(GameComponentsLookup.Translation); } }

    /// <summary>
    /// Direction is stored exactly as given with no normalization. A Direction of (3, 4) keeps its
    /// length of 5, so any code that multiplies it by Velocity gets five times the speed it would
    /// get from a unit vector.
    /// </summary>
    public void AddTranslation(UnityEngine.Vector2 newDirection, float newVelocity) {
        var index = GameComponentsLookup.Translation;
        var component = (Velravex.Features.Translation.TranslationComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationComponent));
        component.Direction = newDirection;
        component.Velocity = newVelocity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both Direction and Velocity together. Changing only the speed means passing
    /// translation.Direction back in, since the component is rebuilt from the arguments alone.
    /// </summary>
    public void ReplaceTranslation(UnityEngine.Vector2 newDirection, float newVelocity) {
        var index = GameComponentsLookup.Translation;
        var component = (Velravex.Features.Translation.TranslationComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationComponent));
        component.Direction = newDirection;
        component.Velocity = newVelocity;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslation() {
        RemoveComponent(GameComponentsLookup.Translation);
    }

    /// <summary>
    /// A flag component has no fields, so its presence is the only information it carries. The
    /// getter tests the slot, and the setter adds or removes the component to match the bool.
    /// </summary>
    public bool isTranslationDone {
        get { return HasComponent(GameComponentsLookup.TranslationDone); }
        set {
            // The guard turns a repeated assignment into a no-op. Setting true twice would
            // otherwise reach AddComponent on a filled slot, and setting false twice would reach
            // RemoveComponent on an empty one, and Entitas throws in both cases.
            if (value != isTranslationDone) {
                var index = GameComponentsLookup.TranslationDone;
                if (value) {
                    // A pooled instance is reused first so that toggling the flag on and off does
                    // not keep allocating new objects.
                    var componentPool = GetComponentPool(index);
                    // With an empty pool it falls back to translationDoneComponent rather than
                    // constructing a new object. Because flags hold no data, one shared instance
                    // works for any number of entities.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : translationDoneComponent;

                    AddComponent(index, component);
                } else {
                    // Removal sends the instance to this index's pool, so the next true assignment
                    // on any entity can pop it again.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationFreeze, so guard the read with
    /// hasTranslationFreeze.
    /// </summary>
    public Velravex.Features.Translation.TranslationFreezeComponent translationFreeze { get { return (Velravex.Features.Translation.TranslationFreezeComponent)GetComponent(GameComponentsLookup.TranslationFreeze); } }
    public bool hasTranslationFreeze { get { return HasComponent(GameComponentsLookup.TranslationFreeze); } }

    /// <summary>
    /// Copies four floats in order: FreezeDelay, FreezeDuration, VelocityInMomentOfFreeze and
    /// ElapsedDuration. The caller picks the starting ElapsedDuration, and nothing here resets or
    /// checks any of the four.
    /// </summary>
    public void AddTranslationFreeze(float newFreezeDelay, float newFreezeDuration, float newVelocityInMomentOfFreeze, float newElapsedDuration) {
        var index = GameComponentsLookup.TranslationFreeze;
        var component = (Velravex.Features.Translation.TranslationFreezeComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationFreezeComponent));
        component.FreezeDelay = newFreezeDelay;
        component.FreezeDuration = newFreezeDuration;
        component.VelocityInMomentOfFreeze = newVelocityInMomentOfFreeze;
        // ElapsedDuration is assigned on every add because a pooled instance may still hold the
        // elapsed time an earlier freeze reached.
        component.ElapsedDuration = newElapsedDuration;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field is overwritten. Advancing ElapsedDuration alone still means passing the other
    /// three values, usually read back from translationFreeze, or they are replaced with whatever
    /// the caller supplies.
    /// </summary>
    public void ReplaceTranslationFreeze(float newFreezeDelay, float newFreezeDuration, float newVelocityInMomentOfFreeze, float newElapsedDuration) {
        var index = GameComponentsLookup.TranslationFreeze;
        var component = (Velravex.Features.Translation.TranslationFreezeComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationFreezeComponent));
        component.FreezeDelay = newFreezeDelay;
        component.FreezeDuration = newFreezeDuration;
        component.VelocityInMomentOfFreeze = newVelocityInMomentOfFreeze;
        component.ElapsedDuration = newElapsedDuration;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationFreeze() {
        RemoveComponent(GameComponentsLookup.TranslationFreeze);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationHoming, so guard the read with
    /// hasTranslationHoming.
    /// </summary>
    public Velravex.Features.Translation.TranslationHomingComponent translationHoming { get { return (Velravex.Features.Translation.TranslationHomingComponent)GetComponent(GameComponentsLookup.TranslationHoming); } }
    public bool hasTranslationHoming { get { return HasComponent(GameComponentsLookup.TranslationHoming); } }

    /// <summary>
    /// The target is kept as an int id rather than an entity reference. This method does not check
    /// that an entity with that id exists, or that the id stays valid after the target is
    /// destroyed.
    /// </summary>
    public void AddTranslationHoming(Velravex.HomingData newHomingData, int newTargetEntityId) {
        var index = GameComponentsLookup.TranslationHoming;
        var component = (Velravex.Features.Translation.TranslationHomingComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationHomingComponent));
        component.HomingData = newHomingData;
        component.TargetEntityId = newTargetEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps HomingData and TargetEntityId together. Retargeting with the same HomingData
    /// means passing translationHoming.HomingData back in.
    /// </summary>
    public void ReplaceTranslationHoming(Velravex.HomingData newHomingData, int newTargetEntityId) {
        var index = GameComponentsLookup.TranslationHoming;
        var component = (Velravex.Features.Translation.TranslationHomingComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationHomingComponent));
        component.HomingData = newHomingData;
        component.TargetEntityId = newTargetEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationHoming() {
        RemoveComponent(GameComponentsLookup.TranslationHoming);
    }

    public Velravex.TranslationOffsetComponent translationOffset { get { return (Velravex.TranslationOffsetComponent)GetComponent(GameComponentsLookup.TranslationOffset); } }
    public bool hasTranslationOffset { get { return HasComponent(GameComponentsLookup.TranslationOffset); } }

    /// <summary>
    /// The TranslationOffsetData value is stored as given. Whether it is copied or shared depends
    /// on whether that type is a struct or a class, which this code does not decide.
    /// </summary>
    public void AddTranslationOffset(Velravex.TranslationOffsetData newValue) {
        var index = GameComponentsLookup.TranslationOffset;
        var component = (Velravex.TranslationOffsetComponent)CreateComponent(index, typeof(Velravex.TranslationOffsetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the offset data and fires the replace event even when newValue equals the current
    /// value.
    /// </summary>
    public void ReplaceTranslationOffset(Velravex.TranslationOffsetData newValue) {
        var index = GameComponentsLookup.TranslationOffset;
        var component = (Velravex.TranslationOffsetComponent)CreateComponent(index, typeof(Velravex.TranslationOffsetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationOffset() {
        RemoveComponent(GameComponentsLookup.TranslationOffset);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationOffsetProgress, so guard the
    /// read with hasTranslationOffsetProgress.
    /// </summary>
    public Velravex.TranslationOffsetProgressComponent translationOffsetProgress { get { return (Velravex.TranslationOffsetProgressComponent)GetComponent(GameComponentsLookup.TranslationOffsetProgress); } }
    public bool hasTranslationOffsetProgress { get { return HasComponent(GameComponentsLookup.TranslationOffsetProgress); } }

    /// <summary>
    /// The progress float is stored without clamping, so values below zero or above one pass
    /// through unchanged.
    /// </summary>
    public void AddTranslationOffsetProgress(float newValue) {
        var index = GameComponentsLookup.TranslationOffsetProgress;
        var component = (Velravex.TranslationOffsetProgressComponent)CreateComponent(index, typeof(Velravex.TranslationOffsetProgressComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each progress update goes through ReplaceComponent, which places a fresh or pooled instance
    /// in the slot and returns the old one to the pool.
    /// </summary>
    public void ReplaceTranslationOffsetProgress(float newValue) {
        var index = GameComponentsLookup.TranslationOffsetProgress;
        var component = (Velravex.TranslationOffsetProgressComponent)CreateComponent(index, typeof(Velravex.TranslationOffsetProgressComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationOffsetProgress() {
        RemoveComponent(GameComponentsLookup.TranslationOffsetProgress);
    }

    /// <summary>
    /// This flag toggles the same way as isTranslationDone. Presence means the flag is on, and
    /// assigning the value it already has does nothing.
    /// </summary>
    public bool isTranslationPhysicsTemporaryDisabled {
        get { return HasComponent(GameComponentsLookup.TranslationPhysicsTemporaryDisabled); }
        set {
            // The guard avoids the exceptions that a double add or double remove would raise in
            // Entitas.
            if (value != isTranslationPhysicsTemporaryDisabled) {
                var index = GameComponentsLookup.TranslationPhysicsTemporaryDisabled;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : translationPhysicsTemporaryDisabledComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationSineChange, so guard the read
    /// with hasTranslationSineChange.
    /// </summary>
    public Velravex.TranslationSineChangeComponent translationSineChange { get { return (Velravex.TranslationSineChangeComponent)GetComponent(GameComponentsLookup.TranslationSineChange); } }
    public bool hasTranslationSineChange { get { return HasComponent(GameComponentsLookup.TranslationSineChange); } }

    /// <summary>
    /// A single float is stored as given, with no range or sign check.
    /// </summary>
    public void AddTranslationSineChange(float newValue) {
        var index = GameComponentsLookup.TranslationSineChange;
        var component = (Velravex.TranslationSineChangeComponent)CreateComponent(index, typeof(Velravex.TranslationSineChangeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTranslationSineChange(float newValue) {
        var index = GameComponentsLookup.TranslationSineChange;
        var component = (Velravex.TranslationSineChangeComponent)CreateComponent(index, typeof(Velravex.TranslationSineChangeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationSineChange() {
        RemoveComponent(GameComponentsLookup.TranslationSineChange);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationSine, so guard the read with
    /// hasTranslationSine.
    /// </summary>
    public Velravex.TranslationSineComponent translationSine { get { return (Velravex.TranslationSineComponent)GetComponent(GameComponentsLookup.TranslationSine); } }
    public bool hasTranslationSine { get { return HasComponent(GameComponentsLookup.TranslationSine); } }

    /// <summary>
    /// Holds one SineData value. Its sibling components TranslationSineProgress and
    /// TranslationSineChange are separate slots, so adding this does not add or reset either of
    /// them.
    /// </summary>
    public void AddTranslationSine(Velravex.SineData newValue) {
        var index = GameComponentsLookup.TranslationSine;
        var component = (Velravex.TranslationSineComponent)CreateComponent(index, typeof(Velravex.TranslationSineComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTranslationSine(Velravex.SineData newValue) {
        var index = GameComponentsLookup.TranslationSine;
        var component = (Velravex.TranslationSineComponent)CreateComponent(index, typeof(Velravex.TranslationSineComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationSine() {
        RemoveComponent(GameComponentsLookup.TranslationSine);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationSineProgress, so guard the
    /// read with hasTranslationSineProgress.
    /// </summary>
    public Velravex.TranslationSineProgressComponent translationSineProgress { get { return (Velravex.TranslationSineProgressComponent)GetComponent(GameComponentsLookup.TranslationSineProgress); } }
    public bool hasTranslationSineProgress { get { return HasComponent(GameComponentsLookup.TranslationSineProgress); } }

    /// <summary>
    /// DirectionSign is an int that is stored as given. Nothing limits it to -1 or 1, so a value
    /// such as 2 or 0 passes through unchanged.
    /// </summary>
    public void AddTranslationSineProgress(float newValue, int newDirectionSign) {
        var index = GameComponentsLookup.TranslationSineProgress;
        var component = (Velravex.TranslationSineProgressComponent)CreateComponent(index, typeof(Velravex.TranslationSineProgressComponent));
        component.Value = newValue;
        component.DirectionSign = newDirectionSign;
        AddComponent(index, component);
    }

    /// <summary>
    /// Value and DirectionSign are replaced together. Flipping only the sign means passing
    /// translationSineProgress.Value back in.
    /// </summary>
    public void ReplaceTranslationSineProgress(float newValue, int newDirectionSign) {
        var index = GameComponentsLookup.TranslationSineProgress;
        var component = (Velravex.TranslationSineProgressComponent)CreateComponent(index, typeof(Velravex.TranslationSineProgressComponent));
        component.Value = newValue;
        component.DirectionSign = newDirectionSign;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationSineProgress() {
        RemoveComponent(GameComponentsLookup.TranslationSineProgress);
    }

    /// <summary>
    /// Flag toggle with the same guard as the others. Setting it to true when it is already set
    /// does not add a second component.
    /// </summary>
    public bool isTranslationToPointAffectOnEnd {
        get { return HasComponent(GameComponentsLookup.TranslationToPointAffectOnEnd); }
        set {
            if (value != isTranslationToPointAffectOnEnd) {
                var index = GameComponentsLookup.TranslationToPointAffectOnEnd;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : translationToPointAffectOnEndComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationToPoint, so guard the read
    /// with hasTranslationToPoint.
    /// </summary>
    public Velravex.Features.Translation.TranslationToPointComponent translationToPoint { get { return (Velravex.Features.Translation.TranslationToPointComponent)GetComponent(GameComponentsLookup.TranslationToPoint); } }
    public bool hasTranslationToPoint { get { return HasComponent(GameComponentsLookup.TranslationToPoint); } }

    /// <summary>
    /// Stores EndPoint, Velocity and MaxDistance without validation. A zero or negative Velocity
    /// and an EndPoint equal to the current position are accepted.
    /// </summary>
    public void AddTranslationToPoint(UnityEngine.Vector2 newEndPoint, float newVelocity, float newMaxDistance) {
        var index = GameComponentsLookup.TranslationToPoint;
        var component = (Velravex.Features.Translation.TranslationToPointComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointComponent));
        component.EndPoint = newEndPoint;
        component.Velocity = newVelocity;
        component.MaxDistance = newMaxDistance;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three fields are rebuilt. Retargeting EndPoint alone still requires passing the current
    /// Velocity and MaxDistance read from translationToPoint.
    /// </summary>
    public void ReplaceTranslationToPoint(UnityEngine.Vector2 newEndPoint, float newVelocity, float newMaxDistance) {
        var index = GameComponentsLookup.TranslationToPoint;
        var component = (Velravex.Features.Translation.TranslationToPointComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointComponent));
        component.EndPoint = newEndPoint;
        component.Velocity = newVelocity;
        component.MaxDistance = newMaxDistance;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationToPoint() {
        RemoveComponent(GameComponentsLookup.TranslationToPoint);
    }

    /// <summary>
    /// Flag toggle. Adding or removing it changes only this slot and leaves TranslationToPoint and
    /// its progress components as they are.
    /// </summary>
    public bool isTranslationToPointDestroyOnEnd {
        get { return HasComponent(GameComponentsLookup.TranslationToPointDestroyOnEnd); }
        set {
            if (value != isTranslationToPointDestroyOnEnd) {
                var index = GameComponentsLookup.TranslationToPointDestroyOnEnd;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : translationToPointDestroyOnEndComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no
    /// TranslationToPointNormalizedElapsedDistance, so guard the read with
    /// hasTranslationToPointNormalizedElapsedDistance.
    /// </summary>
    public Velravex.Features.Translation.TranslationToPointNormalizedElapsedDistanceComponent translationToPointNormalizedElapsedDistance { get { return (Velravex.Features.Translation.TranslationToPointNormalizedElapsedDistanceComponent)GetComponent(GameComponentsLookup.TranslationToPointNormalizedElapsedDistance); } }
    public bool hasTranslationToPointNormalizedElapsedDistance { get { return HasComponent(GameComponentsLookup.TranslationToPointNormalizedElapsedDistance); } }

    /// <summary>
    /// The float is stored unclamped. Although the name suggests a fraction, a value such as 1.2 is
    /// kept as 1.2.
    /// </summary>
    public void AddTranslationToPointNormalizedElapsedDistance(float newValue) {
        var index = GameComponentsLookup.TranslationToPointNormalizedElapsedDistance;
        var component = (Velravex.Features.Translation.TranslationToPointNormalizedElapsedDistanceComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointNormalizedElapsedDistanceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTranslationToPointNormalizedElapsedDistance(float newValue) {
        var index = GameComponentsLookup.TranslationToPointNormalizedElapsedDistance;
        var component = (Velravex.Features.Translation.TranslationToPointNormalizedElapsedDistanceComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointNormalizedElapsedDistanceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationToPointNormalizedElapsedDistance() {
        RemoveComponent(GameComponentsLookup.TranslationToPointNormalizedElapsedDistance);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationToPointStartPosition, so guard
    /// the read with hasTranslationToPointStartPosition.
    /// </summary>
    public Velravex.Features.Translation.TranslationToPointStartPositionComponent translationToPointStartPosition { get { return (Velravex.Features.Translation.TranslationToPointStartPositionComponent)GetComponent(GameComponentsLookup.TranslationToPointStartPosition); } }
    public bool hasTranslationToPointStartPosition { get { return HasComponent(GameComponentsLookup.TranslationToPointStartPosition); } }

    /// <summary>
    /// Stores a Vector2, which is a struct, so the component keeps a copy and later changes to the
    /// caller's variable do not affect it.
    /// </summary>
    public void AddTranslationToPointStartPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.TranslationToPointStartPosition;
        var component = (Velravex.Features.Translation.TranslationToPointStartPositionComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointStartPositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTranslationToPointStartPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.TranslationToPointStartPosition;
        var component = (Velravex.Features.Translation.TranslationToPointStartPositionComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointStartPositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationToPointStartPosition() {
        RemoveComponent(GameComponentsLookup.TranslationToPointStartPosition);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TranslationToPointStartingDistance, so
    /// guard the read with hasTranslationToPointStartingDistance.
    /// </summary>
    public Velravex.Features.Translation.TranslationToPointStartingDistanceComponent translationToPointStartingDistance { get { return (Velravex.Features.Translation.TranslationToPointStartingDistanceComponent)GetComponent(GameComponentsLookup.TranslationToPointStartingDistance); } }
    public bool hasTranslationToPointStartingDistance { get { return HasComponent(GameComponentsLookup.TranslationToPointStartingDistance); } }

    /// <summary>
    /// The distance is stored as given. A value of zero is accepted even though any later division
    /// by it would not be finite.
    /// </summary>
    public void AddTranslationToPointStartingDistance(float newValue) {
        var index = GameComponentsLookup.TranslationToPointStartingDistance;
        var component = (Velravex.Features.Translation.TranslationToPointStartingDistanceComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointStartingDistanceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTranslationToPointStartingDistance(float newValue) {
        var index = GameComponentsLookup.TranslationToPointStartingDistance;
        var component = (Velravex.Features.Translation.TranslationToPointStartingDistanceComponent)CreateComponent(index, typeof(Velravex.Features.Translation.TranslationToPointStartingDistanceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTranslationToPointStartingDistance() {
        RemoveComponent(GameComponentsLookup.TranslationToPointStartingDistance);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no Trap, so guard the read with hasTrap.
    /// </summary>
    public Velravex.TrapComponent trap { get { return (Velravex.TrapComponent)GetComponent(GameComponentsLookup.Trap); } }
    public bool hasTrap { get { return HasComponent(GameComponentsLookup.Trap); } }

    /// <summary>
    /// Stores one TrapType value. An entity holds at most one Trap component, so a second add
    /// throws and ReplaceTrap must be used to change it.
    /// </summary>
    public void AddTrap(Velravex.TrapType newValue) {
        var index = GameComponentsLookup.Trap;
        var component = (Velravex.TrapComponent)CreateComponent(index, typeof(Velravex.TrapComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTrap(Velravex.TrapType newValue) {
        var index = GameComponentsLookup.Trap;
        var component = (Velravex.TrapComponent)CreateComponent(index, typeof(Velravex.TrapComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTrap() {
        RemoveComponent(GameComponentsLookup.Trap);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TriggerEnter, so guard the read with
    /// hasTriggerEnter.
    /// </summary>
    public Velravex.TriggerEnterComponent triggerEnter { get { return (Velravex.TriggerEnterComponent)GetComponent(GameComponentsLookup.TriggerEnter); } }
    public bool hasTriggerEnter { get { return HasComponent(GameComponentsLookup.TriggerEnter); } }

    /// <summary>
    /// Stores an Owner and Other GameObject pair. Because the slot holds one component, an entity
    /// can keep only one such pair at a time.
    /// </summary>
    public void AddTriggerEnter(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther) {
        var index = GameComponentsLookup.TriggerEnter;
        var component = (Velravex.TriggerEnterComponent)CreateComponent(index, typeof(Velravex.TriggerEnterComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing overwrites the previous pair. If two contacts are recorded in a row, only the
    /// second Owner and Other remain.
    /// </summary>
    public void ReplaceTriggerEnter(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther) {
        var index = GameComponentsLookup.TriggerEnter;
        var component = (Velravex.TriggerEnterComponent)CreateComponent(index, typeof(Velravex.TriggerEnterComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        ReplaceComponent(index, component);
    }

    public void RemoveTriggerEnter() {
        RemoveComponent(GameComponentsLookup.TriggerEnter);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TriggerExit, so guard the read with
    /// hasTriggerExit.
    /// </summary>
    public Velravex.TriggerExitComponent triggerExit { get { return (Velravex.TriggerExitComponent)GetComponent(GameComponentsLookup.TriggerExit); } }
    public bool hasTriggerExit { get { return HasComponent(GameComponentsLookup.TriggerExit); } }

    /// <summary>
    /// Same one-pair rule as TriggerEnter. A second AddTriggerExit before RemoveTriggerExit throws
    /// in AddComponent.
    /// </summary>
    public void AddTriggerExit(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther) {
        var index = GameComponentsLookup.TriggerExit;
        var component = (Velravex.TriggerExitComponent)CreateComponent(index, typeof(Velravex.TriggerExitComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        AddComponent(index, component);
    }

    public void ReplaceTriggerExit(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther) {
        var index = GameComponentsLookup.TriggerExit;
        var component = (Velravex.TriggerExitComponent)CreateComponent(index, typeof(Velravex.TriggerExitComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        ReplaceComponent(index, component);
    }

    public void RemoveTriggerExit() {
        RemoveComponent(GameComponentsLookup.TriggerExit);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no TriggerStay, so guard the read with
    /// hasTriggerStay.
    /// </summary>
    public Velravex.TriggerStayComponent triggerStay { get { return (Velravex.TriggerStayComponent)GetComponent(GameComponentsLookup.TriggerStay); } }
    public bool hasTriggerStay { get { return HasComponent(GameComponentsLookup.TriggerStay); } }

    /// <summary>
    /// Same one-pair rule as TriggerEnter. Repeated stay contacts need ReplaceTriggerStay, or
    /// RemoveTriggerStay before adding again.
    /// </summary>
    public void AddTriggerStay(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther) {
        var index = GameComponentsLookup.TriggerStay;
        var component = (Velravex.TriggerStayComponent)CreateComponent(index, typeof(Velravex.TriggerStayComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        AddComponent(index, component);
    }

    public void ReplaceTriggerStay(UnityEngine.GameObject newOwner, UnityEngine.GameObject newOther) {
        var index = GameComponentsLookup.TriggerStay;
        var component = (Velravex.TriggerStayComponent)CreateComponent(index, typeof(Velravex.TriggerStayComponent));
        component.Owner = newOwner;
        component.Other = newOther;
        ReplaceComponent(index, component);
    }

    public void RemoveTriggerStay() {
        RemoveComponent(GameComponentsLookup.TriggerStay);
    }

    /// <summary>
    /// Flag toggle using the same guard, pool and shared-instance fallback as the other bool
    /// properties.
    /// </summary>
    public bool isUiLevelsSelectionConfirm {
        get { return HasComponent(GameComponentsLookup.UiLevelsSelectionConfirm); }
        set {
            if (value != isUiLevelsSelectionConfirm) {
                var index = GameComponentsLookup.UiLevelsSelectionConfirm;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : uiLevelsSelectionConfirmComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no ViewBehaviorTree, so guard the read with
    /// hasViewBehaviorTree.
    /// </summary>
    public Velravex.ViewBehaviorTreeComponent viewBehaviorTree { get { return (Velravex.ViewBehaviorTreeComponent)GetComponent(GameComponentsLookup.ViewBehaviorTree); } }
    public bool hasViewBehaviorTree { get { return HasComponent(GameComponentsLookup.ViewBehaviorTree); } }

    /// <summary>
    /// Stores a BehaviorTree reference as given. Adding or removing the component does not start,
    /// stop or destroy that tree.
    /// </summary>
    public void AddViewBehaviorTree(BehaviorDesigner.Runtime.BehaviorTree newValue) {
        var index = GameComponentsLookup.ViewBehaviorTree;
        var component = (Velravex.ViewBehaviorTreeComponent)CreateComponent(index, typeof(Velravex.ViewBehaviorTreeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceViewBehaviorTree(BehaviorDesigner.Runtime.BehaviorTree newValue) {
        var index = GameComponentsLookup.ViewBehaviorTree;
        var component = (Velravex.ViewBehaviorTreeComponent)CreateComponent(index, typeof(Velravex.ViewBehaviorTreeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveViewBehaviorTree() {
        RemoveComponent(GameComponentsLookup.ViewBehaviorTree);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no View, so guard the read with hasView.
    /// </summary>
    public Velravex.ViewComponent view { get { return (Velravex.ViewComponent)GetComponent(GameComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(GameComponentsLookup.View); } }

    /// <summary>
    /// Stores the GameObject reference only. Removing the component with RemoveView leaves the
    /// GameObject in the scene.
    /// </summary>
    public void AddView(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.View;
        var component = (Velravex.ViewComponent)CreateComponent(index, typeof(Velravex.ViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceView(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.View;
        var component = (Velravex.ViewComponent)CreateComponent(index, typeof(Velravex.ViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(GameComponentsLookup.View);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no ViewCreateParent, so guard the read with
    /// hasViewCreateParent.
    /// </summary>
    public Velravex.ViewCreateParentComponent viewCreateParent { get { return (Velravex.ViewCreateParentComponent)GetComponent(GameComponentsLookup.ViewCreateParent); } }
    public bool hasViewCreateParent { get { return HasComponent(GameComponentsLookup.ViewCreateParent); } }

    /// <summary>
    /// Stores a Transform reference, so the component sees later changes made to that parent
    /// object.
    /// </summary>
    public void AddViewCreateParent(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.ViewCreateParent;
        var component = (Velravex.ViewCreateParentComponent)CreateComponent(index, typeof(Velravex.ViewCreateParentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceViewCreateParent(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.ViewCreateParent;
        var component = (Velravex.ViewCreateParentComponent)CreateComponent(index, typeof(Velravex.ViewCreateParentComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveViewCreateParent() {
        RemoveComponent(GameComponentsLookup.ViewCreateParent);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no ViewCreateRotation, so guard the read
    /// with hasViewCreateRotation.
    /// </summary>
    public Velravex.ViewCreateRotationComponent viewCreateRotation { get { return (Velravex.ViewCreateRotationComponent)GetComponent(GameComponentsLookup.ViewCreateRotation); } }
    public bool hasViewCreateRotation { get { return HasComponent(GameComponentsLookup.ViewCreateRotation); } }

    /// <summary>
    /// The Vector3 is copied into the component. Nothing here says whether it holds Euler angles or
    /// any other form, and nothing normalizes it.
    /// </summary>
    public void AddViewCreateRotation(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.ViewCreateRotation;
        var component = (Velravex.ViewCreateRotationComponent)CreateComponent(index, typeof(Velravex.ViewCreateRotationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceViewCreateRotation(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.ViewCreateRotation;
        var component = (Velravex.ViewCreateRotationComponent)CreateComponent(index, typeof(Velravex.ViewCreateRotationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveViewCreateRotation() {
        RemoveComponent(GameComponentsLookup.ViewCreateRotation);
    }

    /// <summary>
    /// Throws through GetComponent when the entity has no ViewCreatedCallback, so guard the read
    /// with hasViewCreatedCallback.
    /// </summary>
    public Velravex.ViewCreatedCallbackComponent viewCreatedCallback { get { return (Velravex.ViewCreatedCallbackComponent)GetComponent(GameComponentsLookup.ViewCreatedCallback); } }
    public bool hasViewCreatedCallback { get { return HasComponent(GameComponentsLookup.ViewCreatedCallback); } }

    /// <summary>
    /// The list is stored by reference. Adding actions to the caller's list afterwards changes what
    /// the component holds without firing any replace event.
    /// </summary>
    public void AddViewCreatedCallback(System.Collections.Generic.List<System.Action<GameEntity>> newValue) {
        var index = GameComponentsLookup.ViewCreatedCallback;
        var component = (Velravex.ViewCreatedCallbackComponent)CreateComponent(index, typeof(Velravex.ViewCreatedCallbackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same list instance still stores a new component and raises the replace
    /// event, even though the callbacks inside are unchanged.
    /// </summary>
    public void ReplaceViewCreatedCallback(System.Collections.Generic.List<System.Action<GameEntity>> newValue) {
        var index = GameComponentsLookup.ViewCreatedCallback;
        var component = (Velravex.ViewCreatedCallbackComponent)CreateComponent(index, typeof(Velravex.ViewCreatedCallbackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes only the component. The list and the actions in it are left untouched, so any other
    /// holder of that list still sees them.
    /// </summary>
    public void RemoveViewCreatedCallback() {
        RemoveComponent(GameComponentsLookup.ViewCreatedCallback);
    }
}
