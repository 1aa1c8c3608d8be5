/*
 * Extends the game entity with typed access to a run of component kinds, from the steel-shoes
 * marker through the tornado view. Each data component gets a casting getter, a has-check, and
 * Add, Replace and Remove methods. These fill a component obtained through CreateComponent and
 * hand it to the Entitas entity. Each flag component gets one bool property that attaches or
 * detaches a marker instance. Every accessor resolves its slot through a GameComponentsLookup
 * constant, so each lookup index must stay paired with its component type. Add expects an empty
 * slot, Remove expects a filled one, and Replace works either way.
 */
using Entitas;

public sealed partial class GameEntity {

    /// <summary>
    /// One instance shared by every entity of this class. The isSteelShoes setter falls back to it
    /// only when the pool for this index is empty, so turning the flag on never allocates a new
    /// object.
    /// </summary>
    static readonly Velravex.SteelShoesComponents.SteelShoesComponent steelShoesComponent = new Velravex.SteelShoesComponents.SteelShoesComponent();

    /// <summary>
    /// Reading reports whether the marker is attached. Writing first compares against the current
    /// state, so assigning true when the marker is present, or false when it is absent, does
    /// nothing. Without that check the call would reach AddComponent or RemoveComponent, and
    /// Entitas rejects a duplicate add and a removal of a missing component.
    /// </summary>
    public bool isSteelShoes {
        get { return HasComponent(GameComponentsLookup.SteelShoes); }
        set {
            if (value != isSteelShoes) {
                var index = GameComponentsLookup.SteelShoes;
                if (value) {
                    // Prefer a pooled instance. With two instances waiting, Pop returns one and
                    // leaves a count of 1. With zero, the shared static instance is attached
                    // instead.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : steelShoesComponent;

                    AddComponent(index, component);
                } else {
                    // Entitas returns a removed component to this index's pool, which is where the
                    // Pop in the branch above can later find it.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The getter goes through Entitas GetComponent, which throws when the slot is empty, so
    /// callers check hasSteelShoesView first when presence is not guaranteed.
    /// </summary>
    public Velravex.SteelShoesComponents.SteelShoesViewComponent steelShoesView { get { return (Velravex.SteelShoesComponents.SteelShoesViewComponent)GetComponent(GameComponentsLookup.SteelShoesView); } }
    public bool hasSteelShoesView { get { return HasComponent(GameComponentsLookup.SteelShoesView); } }

    /// <summary>
    /// CreateComponent either pops a pooled instance for this index or constructs one of the given
    /// type. A pooled instance may still hold a previous owner's view until the assignment below
    /// overwrites it.
    /// </summary>
    public void AddSteelShoesView(Velravex.SteelShoesView newValue) {
        var index = GameComponentsLookup.SteelShoesView;
        var component = (Velravex.SteelShoesComponents.SteelShoesViewComponent)CreateComponent(index, typeof(Velravex.SteelShoesComponents.SteelShoesViewComponent));
        component.Value = newValue;
        // AddComponent requires the slot to be empty. On an entity that already has a steel-shoes
        // view, call ReplaceSteelShoesView instead.
        AddComponent(index, component);
    }

    /// <summary>
    /// The fill step matches the add path, but ReplaceComponent swaps the fresh instance in for the
    /// existing one and returns the old one to the pool. On an empty slot it adds instead, so the
    /// entity's change notifications fire either way and reactive systems see the new view.
    /// </summary>
    public void ReplaceSteelShoesView(Velravex.SteelShoesView newValue) {
        var index = GameComponentsLookup.SteelShoesView;
        var component = (Velravex.SteelShoesComponents.SteelShoesViewComponent)CreateComponent(index, typeof(Velravex.SteelShoesComponents.SteelShoesViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal requires the component to be present. A caller that cannot be sure tests
    /// hasSteelShoesView before calling.
    /// </summary>
    public void RemoveSteelShoesView() {
        RemoveComponent(GameComponentsLookup.SteelShoesView);
    }

    /// <summary>
    /// Stun-affect carries two fields, the stun settings and a targeted team. Read them through
    /// this getter only after hasStunAffect is true.
    /// </summary>
    public Velravex.StunAffectComponent stunAffect { get { return (Velravex.StunAffectComponent)GetComponent(GameComponentsLookup.StunAffect); } }
    public bool hasStunAffect { get { return HasComponent(GameComponentsLookup.StunAffect); } }

    /// <summary>
    /// Both arguments are stored before AddComponent runs, so anything reacting to the addition
    /// sees a filled component. For example, AddStunAffect(data, team) leaves stunAffect.Value as
    /// data and stunAffect.TargetedTeam as team.
    /// </summary>
    public void AddStunAffect(Velravex.StunData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.StunAffect;
        var component = (Velravex.StunAffectComponent)CreateComponent(index, typeof(Velravex.StunAffectComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are rewritten on a fresh instance rather than on the attached one. Changing only
    /// the team therefore still means passing the current stun data back in.
    /// </summary>
    public void ReplaceStunAffect(Velravex.StunData newValue, Velravex.Team newTargetedTeam) {
        var index = GameComponentsLookup.StunAffect;
        var component = (Velravex.StunAffectComponent)CreateComponent(index, typeof(Velravex.StunAffectComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveStunAffect() {
        RemoveComponent(GameComponentsLookup.StunAffect);
    }

    /// <summary>
    /// Stun holds a single integer that names another entity by id.
    /// </summary>
    public Velravex.StunComponent stun { get { return (Velravex.StunComponent)GetComponent(GameComponentsLookup.Stun); } }
    public bool hasStun { get { return HasComponent(GameComponentsLookup.Stun); } }

    /// <summary>
    /// The id is stored as given. Zero, a negative number or an id of an entity that no longer
    /// exists passes through unchecked here.
    /// </summary>
    public void AddStun(int newTargetId) {
        var index = GameComponentsLookup.Stun;
        var component = (Velravex.StunComponent)CreateComponent(index, typeof(Velravex.StunComponent));
        component.TargetId = newTargetId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps in a new instance carrying the new id, so systems watching this component
    /// see the retarget as a change event rather than a silent field edit.
    /// </summary>
    public void ReplaceStun(int newTargetId) {
        var index = GameComponentsLookup.Stun;
        var component = (Velravex.StunComponent)CreateComponent(index, typeof(Velravex.StunComponent));
        component.TargetId = newTargetId;
        ReplaceComponent(index, component);
    }

    public void RemoveStun() {
        RemoveComponent(GameComponentsLookup.Stun);
    }

    public Velravex.StunViewComponent stunView { get { return (Velravex.StunViewComponent)GetComponent(GameComponentsLookup.StunView); } }
    public bool hasStunView { get { return HasComponent(GameComponentsLookup.StunView); } }

    /// <summary>
    /// The view is held through the IStunView interface, so any implementation can be attached. The
    /// component keeps the reference it is given.
    /// </summary>
    public void AddStunView(Velravex.IStunView newValue) {
        var index = GameComponentsLookup.StunView;
        var component = (Velravex.StunViewComponent)CreateComponent(index, typeof(Velravex.StunViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The old view component goes back to the pool. The view object it pointed to is not otherwise
    /// touched by this call.
    /// </summary>
    public void ReplaceStunView(Velravex.IStunView newValue) {
        var index = GameComponentsLookup.StunView;
        var component = (Velravex.StunViewComponent)CreateComponent(index, typeof(Velravex.StunViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStunView() {
        RemoveComponent(GameComponentsLookup.StunView);
    }

    /// <summary>
    /// Shared fallback instance for the stun-resistant marker, used only when the pool for its
    /// index is empty.
    /// </summary>
    static readonly Velravex.StunResistantComponent stunResistantComponent = new Velravex.StunResistantComponent();

    /// <summary>
    /// The guarded setter makes repeated assignments harmless. Setting true twice attaches once,
    /// and setting false on an entity without the marker is a no-op.
    /// </summary>
    public bool isStunResistant {
        get { return HasComponent(GameComponentsLookup.StunResistant); }
        set {
            if (value != isStunResistant) {
                var index = GameComponentsLookup.StunResistant;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : stunResistantComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the stunned marker, used only when no pooled instance is
    /// available.
    /// </summary>
    static readonly Velravex.StunnedComponent stunnedComponent = new Velravex.StunnedComponent();

    /// <summary>
    /// Toggling goes through AddComponent and RemoveComponent, so each real change raises the
    /// entity's add or remove notification, while a redundant assignment raises none.
    /// </summary>
    public bool isStunned {
        get { return HasComponent(GameComponentsLookup.Stunned); }
        set {
            if (value != isStunned) {
                var index = GameComponentsLookup.Stunned;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : stunnedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the surface-checking marker, used only when no pooled instance
    /// exists.
    /// </summary>
    static readonly Velravex.SurfaceCheckingActorComponent surfaceCheckingActorComponent = new Velravex.SurfaceCheckingActorComponent();

    /// <summary>
    /// Only a change of state reaches the entity. Assigning the current value skips both branches
    /// entirely.
    /// </summary>
    public bool isSurfaceCheckingActor {
        get { return HasComponent(GameComponentsLookup.SurfaceCheckingActor); }
        set {
            if (value != isSurfaceCheckingActor) {
                var index = GameComponentsLookup.SurfaceCheckingActor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : surfaceCheckingActorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds two float multipliers, one for mass and one for drag, in a single component.
    /// </summary>
    public Velravex.SurfaceModificationComponent surfaceModification { get { return (Velravex.SurfaceModificationComponent)GetComponent(GameComponentsLookup.SurfaceModification); } }
    public bool hasSurfaceModification { get { return HasComponent(GameComponentsLookup.SurfaceModification); } }

    /// <summary>
    /// The multipliers are stored exactly as passed. Nothing here clamps them, so 0 or a negative
    /// number reaches whatever reads surfaceModification.
    /// </summary>
    public void AddSurfaceModification(float newMassMultiplier, float newDragMultiplier) {
        var index = GameComponentsLookup.SurfaceModification;
        var component = (Velravex.SurfaceModificationComponent)CreateComponent(index, typeof(Velravex.SurfaceModificationComponent));
        component.MassMultiplier = newMassMultiplier;
        component.DragMultiplier = newDragMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both multipliers are written together on a fresh instance. Changing one means passing the
    /// other's current value back in, or it is lost.
    /// </summary>
    public void ReplaceSurfaceModification(float newMassMultiplier, float newDragMultiplier) {
        var index = GameComponentsLookup.SurfaceModification;
        var component = (Velravex.SurfaceModificationComponent)CreateComponent(index, typeof(Velravex.SurfaceModificationComponent));
        component.MassMultiplier = newMassMultiplier;
        component.DragMultiplier = newDragMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveSurfaceModification() {
        RemoveComponent(GameComponentsLookup.SurfaceModification);
    }

    /// <summary>
    /// Mass and drag live in their own slot, separate from the modification component, so attaching
    /// or removing one never attaches or removes the other.
    /// </summary>
    public Velravex.SurfaceRigidbodyValueBeforeModificationComponent surfaceRigidbodyValueBeforeModification { get { return (Velravex.SurfaceRigidbodyValueBeforeModificationComponent)GetComponent(GameComponentsLookup.SurfaceRigidbodyValueBeforeModification); } }
    public bool hasSurfaceRigidbodyValueBeforeModification { get { return HasComponent(GameComponentsLookup.SurfaceRigidbodyValueBeforeModification); } }

    /// <summary>
    /// The first float goes to Mass and the second to Drag.
    /// AddSurfaceRigidbodyValueBeforeModification(2f, 0.5f) records mass 2 and drag 0.5, and
    /// swapping the arguments silently swaps the roles.
    /// </summary>
    public void AddSurfaceRigidbodyValueBeforeModification(float newMass, float newDrag) {
        var index = GameComponentsLookup.SurfaceRigidbodyValueBeforeModification;
        var component = (Velravex.SurfaceRigidbodyValueBeforeModificationComponent)CreateComponent(index, typeof(Velravex.SurfaceRigidbodyValueBeforeModificationComponent));
        component.Mass = newMass;
        component.Drag = newDrag;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace attaches a new instance, so a value read earlier through the getter keeps pointing
    /// at the old component object, which has gone back to the pool.
    /// </summary>
    public void ReplaceSurfaceRigidbodyValueBeforeModification(float newMass, float newDrag) {
        var index = GameComponentsLookup.SurfaceRigidbodyValueBeforeModification;
        var component = (Velravex.SurfaceRigidbodyValueBeforeModificationComponent)CreateComponent(index, typeof(Velravex.SurfaceRigidbodyValueBeforeModificationComponent));
        component.Mass = newMass;
        component.Drag = newDrag;
        ReplaceComponent(index, component);
    }

    public void RemoveSurfaceRigidbodyValueBeforeModification() {
        RemoveComponent(GameComponentsLookup.SurfaceRigidbodyValueBeforeModification);
    }

    /// <summary>
    /// Shared fallback instance for the targetable-actor marker, used only when the pool for its
    /// index is empty.
    /// </summary>
    static readonly Velravex.TargetableActorComponent targetableActorComponent = new Velravex.TargetableActorComponent();

    /// <summary>
    /// The setter reaches AddComponent or RemoveComponent only when the requested state differs
    /// from the current one.
    /// </summary>
    public bool isTargetableActor {
        get { return HasComponent(GameComponentsLookup.TargetableActor); }
        set {
            if (value != isTargetableActor) {
                var index = GameComponentsLookup.TargetableActor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetableActorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the targeting-actor marker, used only when no pooled instance
    /// is available.
    /// </summary>
    static readonly Velravex.TargetingActorComponent targetingActorComponent = new Velravex.TargetingActorComponent();

    /// <summary>
    /// A redundant assignment is filtered out before it can reach Entitas, so the flag can be set
    /// every frame without triggering duplicate-add errors.
    /// </summary>
    public bool isTargetingActor {
        get { return HasComponent(GameComponentsLookup.TargetingActor); }
        set {
            if (value != isTargetingActor) {
                var index = GameComponentsLookup.TargetingActor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetingActorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the targeting-allowed marker, used only when no pooled instance
    /// exists.
    /// </summary>
    static readonly Velravex.TargetingAllowedComponent targetingAllowedComponent = new Velravex.TargetingAllowedComponent();

    /// <summary>
    /// Clearing the flag detaches the marker and pushes it into this index's pool for the next
    /// entity that sets it.
    /// </summary>
    public bool isTargetingAllowed {
        get { return HasComponent(GameComponentsLookup.TargetingAllowed); }
        set {
            if (value != isTargetingAllowed) {
                var index = GameComponentsLookup.TargetingAllowed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetingAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds one Vector2 direction.
    /// </summary>
    public Velravex.TargetingCurrentDirectionComponent targetingCurrentDirection { get { return (Velravex.TargetingCurrentDirectionComponent)GetComponent(GameComponentsLookup.TargetingCurrentDirection); } }
    public bool hasTargetingCurrentDirection { get { return HasComponent(GameComponentsLookup.TargetingCurrentDirection); } }

    /// <summary>
    /// Vector2 is a struct, so the component keeps its own copy. Later edits to the caller's vector
    /// do not reach it.
    /// </summary>
    public void AddTargetingCurrentDirection(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.TargetingCurrentDirection;
        var component = (Velravex.TargetingCurrentDirectionComponent)CreateComponent(index, typeof(Velravex.TargetingCurrentDirectionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new direction must come through this method for observers to be told. Writing a field of
    /// the attached component in place raises no event.
    /// </summary>
    public void ReplaceTargetingCurrentDirection(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.TargetingCurrentDirection;
        var component = (Velravex.TargetingCurrentDirectionComponent)CreateComponent(index, typeof(Velravex.TargetingCurrentDirectionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingCurrentDirection() {
        RemoveComponent(GameComponentsLookup.TargetingCurrentDirection);
    }

    /// <summary>
    /// Holds one integer naming the current target entity by id.
    /// </summary>
    public Velravex.TargetingCurrentTargetComponent targetingCurrentTarget { get { return (Velravex.TargetingCurrentTargetComponent)GetComponent(GameComponentsLookup.TargetingCurrentTarget); } }
    public bool hasTargetingCurrentTarget { get { return HasComponent(GameComponentsLookup.TargetingCurrentTarget); } }

    /// <summary>
    /// The id is stored unchecked. An entity can hold only one current target, because a second Add
    /// on the same slot is rejected by Entitas.
    /// </summary>
    public void AddTargetingCurrentTarget(int newEntityId) {
        var index = GameComponentsLookup.TargetingCurrentTarget;
        var component = (Velravex.TargetingCurrentTargetComponent)CreateComponent(index, typeof(Velravex.TargetingCurrentTargetComponent));
        component.EntityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Retargeting goes through Replace, which works whether or not a target was already set and
    /// notifies observers of the switch.
    /// </summary>
    public void ReplaceTargetingCurrentTarget(int newEntityId) {
        var index = GameComponentsLookup.TargetingCurrentTarget;
        var component = (Velravex.TargetingCurrentTargetComponent)CreateComponent(index, typeof(Velravex.TargetingCurrentTargetComponent));
        component.EntityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingCurrentTarget() {
        RemoveComponent(GameComponentsLookup.TargetingCurrentTarget);
    }

    /// <summary>
    /// Shared fallback instance for the in-range marker, used only when the pool for its index is
    /// empty.
    /// </summary>
    static readonly Velravex.TargetingCurrentTargetInRangeComponent targetingCurrentTargetInRangeComponent = new Velravex.TargetingCurrentTargetInRangeComponent();

    /// <summary>
    /// Setting the flag to the value it already has is a no-op, so range checks can assign the
    /// result every update.
    /// </summary>
    public bool isTargetingCurrentTargetInRange {
        get { return HasComponent(GameComponentsLookup.TargetingCurrentTargetInRange); }
        set {
            if (value != isTargetingCurrentTargetInRange) {
                var index = GameComponentsLookup.TargetingCurrentTargetInRange;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetingCurrentTargetInRangeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds one TargetingForceChangeType value.
    /// </summary>
    public Velravex.TargetingForceChangeComponent targetingForceChange { get { return (Velravex.TargetingForceChangeComponent)GetComponent(GameComponentsLookup.TargetingForceChange); } }
    public bool hasTargetingForceChange { get { return HasComponent(GameComponentsLookup.TargetingForceChange); } }

    /// <summary>
    /// The enum value is stored as given. An undefined numeric value cast to the enum type would
    /// pass through here unchanged.
    /// </summary>
    public void AddTargetingForceChange(Velravex.TargetingForceChangeType newValue) {
        var index = GameComponentsLookup.TargetingForceChange;
        var component = (Velravex.TargetingForceChangeComponent)CreateComponent(index, typeof(Velravex.TargetingForceChangeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The new value replaces the old one through ReplaceComponent, which adds the component if the
    /// entity had none.
    /// </summary>
    public void ReplaceTargetingForceChange(Velravex.TargetingForceChangeType newValue) {
        var index = GameComponentsLookup.TargetingForceChange;
        var component = (Velravex.TargetingForceChangeComponent)CreateComponent(index, typeof(Velravex.TargetingForceChangeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingForceChange() {
        RemoveComponent(GameComponentsLookup.TargetingForceChange);
    }

    /// <summary>
    /// Shared fallback instance for the high-priority marker, used only when no pooled instance
    /// exists.
    /// </summary>
    static readonly Velravex.TargetingHighPriorityComponent targetingHighPriorityComponent = new Velravex.TargetingHighPriorityComponent();

    /// <summary>
    /// The setter only acts on a real change, so the add or remove notification fires once per
    /// transition.
    /// </summary>
    public bool isTargetingHighPriority {
        get { return HasComponent(GameComponentsLookup.TargetingHighPriority); }
        set {
            if (value != isTargetingHighPriority) {
                var index = GameComponentsLookup.TargetingHighPriority;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetingHighPriorityComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Active duration is a single float, kept in a slot separate from the elapsed-time component.
    /// </summary>
    public Velravex.TargetingHighPriorityActiveDurationComponent targetingHighPriorityActiveDuration { get { return (Velravex.TargetingHighPriorityActiveDurationComponent)GetComponent(GameComponentsLookup.TargetingHighPriorityActiveDuration); } }
    public bool hasTargetingHighPriorityActiveDuration { get { return HasComponent(GameComponentsLookup.TargetingHighPriorityActiveDuration); } }

    /// <summary>
    /// The duration is stored as given, with no unit conversion or clamping applied here.
    /// </summary>
    public void AddTargetingHighPriorityActiveDuration(float newValue) {
        var index = GameComponentsLookup.TargetingHighPriorityActiveDuration;
        var component = (Velravex.TargetingHighPriorityActiveDurationComponent)CreateComponent(index, typeof(Velravex.TargetingHighPriorityActiveDurationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the duration leaves the elapsed-time component untouched. The two are updated
    /// independently.
    /// </summary>
    public void ReplaceTargetingHighPriorityActiveDuration(float newValue) {
        var index = GameComponentsLookup.TargetingHighPriorityActiveDuration;
        var component = (Velravex.TargetingHighPriorityActiveDurationComponent)CreateComponent(index, typeof(Velravex.TargetingHighPriorityActiveDurationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingHighPriorityActiveDuration() {
        RemoveComponent(GameComponentsLookup.TargetingHighPriorityActiveDuration);
    }

    /// <summary>
    /// Elapsed time is a single float, held apart from the active duration.
    /// </summary>
    public Velravex.TargetingHighPriorityElapsedTimeComponent targetingHighPriorityElapsedTime { get { return (Velravex.TargetingHighPriorityElapsedTimeComponent)GetComponent(GameComponentsLookup.TargetingHighPriorityElapsedTime); } }
    public bool hasTargetingHighPriorityElapsedTime { get { return HasComponent(GameComponentsLookup.TargetingHighPriorityElapsedTime); } }

    /// <summary>
    /// Add fails in Entitas if elapsed time is already present. An entity already tracking it must
    /// advance the value with Replace.
    /// </summary>
    public void AddTargetingHighPriorityElapsedTime(float newValue) {
        var index = GameComponentsLookup.TargetingHighPriorityElapsedTime;
        var component = (Velravex.TargetingHighPriorityElapsedTimeComponent)CreateComponent(index, typeof(Velravex.TargetingHighPriorityElapsedTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplaceTargetingHighPriorityElapsedTime(1.5f) swaps in a component whose Value
    /// is 1.5, while hasTargetingHighPriorityActiveDuration and its value stay as they were.
    /// </summary>
    public void ReplaceTargetingHighPriorityElapsedTime(float newValue) {
        var index = GameComponentsLookup.TargetingHighPriorityElapsedTime;
        var component = (Velravex.TargetingHighPriorityElapsedTimeComponent)CreateComponent(index, typeof(Velravex.TargetingHighPriorityElapsedTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingHighPriorityElapsedTime() {
        RemoveComponent(GameComponentsLookup.TargetingHighPriorityElapsedTime);
    }

    /// <summary>
    /// Holds a single float timer value for the invisible state.
    /// </summary>
    public Velravex.TargetingInvisibleTimerComponent targetingInvisibleTimer { get { return (Velravex.TargetingInvisibleTimerComponent)GetComponent(GameComponentsLookup.TargetingInvisibleTimer); } }
    public bool hasTargetingInvisibleTimer { get { return HasComponent(GameComponentsLookup.TargetingInvisibleTimer); } }

    /// <summary>
    /// The timer value is stored as given. A zero or negative start is accepted here.
    /// </summary>
    public void AddTargetingInvisibleTimer(float newValue) {
        var index = GameComponentsLookup.TargetingInvisibleTimer;
        var component = (Velravex.TargetingInvisibleTimerComponent)CreateComponent(index, typeof(Velravex.TargetingInvisibleTimerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each update of the timer allocates or pops a fresh component and returns the old one to the
    /// pool.
    /// </summary>
    public void ReplaceTargetingInvisibleTimer(float newValue) {
        var index = GameComponentsLookup.TargetingInvisibleTimer;
        var component = (Velravex.TargetingInvisibleTimerComponent)CreateComponent(index, typeof(Velravex.TargetingInvisibleTimerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingInvisibleTimer() {
        RemoveComponent(GameComponentsLookup.TargetingInvisibleTimer);
    }

    /// <summary>
    /// Holds a reference to an InvisibilityView object.
    /// </summary>
    public Velravex.TargetingInvisibleViewComponent targetingInvisibleView { get { return (Velravex.TargetingInvisibleViewComponent)GetComponent(GameComponentsLookup.TargetingInvisibleView); } }
    public bool hasTargetingInvisibleView { get { return HasComponent(GameComponentsLookup.TargetingInvisibleView); } }

    /// <summary>
    /// The view reference is stored, not duplicated, so the component and any other holder share
    /// the same view object.
    /// </summary>
    public void AddTargetingInvisibleView(Velravex.InvisibilityView newValue) {
        var index = GameComponentsLookup.TargetingInvisibleView;
        var component = (Velravex.TargetingInvisibleViewComponent)CreateComponent(index, typeof(Velravex.TargetingInvisibleViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping the view component does not dispose of or alter the previously attached view
    /// object.
    /// </summary>
    public void ReplaceTargetingInvisibleView(Velravex.InvisibilityView newValue) {
        var index = GameComponentsLookup.TargetingInvisibleView;
        var component = (Velravex.TargetingInvisibleViewComponent)CreateComponent(index, typeof(Velravex.TargetingInvisibleViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingInvisibleView() {
        RemoveComponent(GameComponentsLookup.TargetingInvisibleView);
    }

    /// <summary>
    /// Shared fallback instance for the manual-mode marker, used only when the pool for its index
    /// is empty.
    /// </summary>
    static readonly Velravex.TargetingManualModeComponent targetingManualModeComponent = new Velravex.TargetingManualModeComponent();

    /// <summary>
    /// Assigning the current value skips both branches, so neither AddComponent nor RemoveComponent
    /// runs.
    /// </summary>
    public bool isTargetingManualMode {
        get { return HasComponent(GameComponentsLookup.TargetingManualMode); }
        set {
            if (value != isTargetingManualMode) {
                var index = GameComponentsLookup.TargetingManualMode;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetingManualModeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A marker links two entities by id, an owner and a target.
    /// </summary>
    public Velravex.TargetingMarkerComponent targetingMarker { get { return (Velravex.TargetingMarkerComponent)GetComponent(GameComponentsLookup.TargetingMarker); } }
    public bool hasTargetingMarker { get { return HasComponent(GameComponentsLookup.TargetingMarker); } }

    /// <summary>
    /// The first argument goes to OwnerEntityId and the second to TargetedEntityId.
    /// AddTargetingMarker(3, 8) records owner 3 and target 8, and neither id is validated.
    /// </summary>
    public void AddTargetingMarker(int newOwnerEntityId, int newTargetedEntityId) {
        var index = GameComponentsLookup.TargetingMarker;
        var component = (Velravex.TargetingMarkerComponent)CreateComponent(index, typeof(Velravex.TargetingMarkerComponent));
        component.OwnerEntityId = newOwnerEntityId;
        component.TargetedEntityId = newTargetedEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both ids are rewritten together. Moving the marker to a new target still requires passing
    /// the owner id again.
    /// </summary>
    public void ReplaceTargetingMarker(int newOwnerEntityId, int newTargetedEntityId) {
        var index = GameComponentsLookup.TargetingMarker;
        var component = (Velravex.TargetingMarkerComponent)CreateComponent(index, typeof(Velravex.TargetingMarkerComponent));
        component.OwnerEntityId = newOwnerEntityId;
        component.TargetedEntityId = newTargetedEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingMarker() {
        RemoveComponent(GameComponentsLookup.TargetingMarker);
    }

    /// <summary>
    /// Holds a GameObject reference used as a prefab.
    /// </summary>
    public Velravex.TargetingMarkerViewPrefabComponent targetingMarkerViewPrefab { get { return (Velravex.TargetingMarkerViewPrefabComponent)GetComponent(GameComponentsLookup.TargetingMarkerViewPrefab); } }
    public bool hasTargetingMarkerViewPrefab { get { return HasComponent(GameComponentsLookup.TargetingMarkerViewPrefab); } }

    /// <summary>
    /// Only the reference is stored. No instance of the GameObject is created by this call.
    /// </summary>
    public void AddTargetingMarkerViewPrefab(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.TargetingMarkerViewPrefab;
        var component = (Velravex.TargetingMarkerViewPrefabComponent)CreateComponent(index, typeof(Velravex.TargetingMarkerViewPrefabComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTargetingMarkerViewPrefab(UnityEngine.GameObject newValue) {
        var index = GameComponentsLookup.TargetingMarkerViewPrefab;
        var component = (Velravex.TargetingMarkerViewPrefabComponent)CreateComponent(index, typeof(Velravex.TargetingMarkerViewPrefabComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingMarkerViewPrefab() {
        RemoveComponent(GameComponentsLookup.TargetingMarkerViewPrefab);
    }

    /// <summary>
    /// Shared fallback instance for the only-when-moving marker, used only when no pooled instance
    /// exists.
    /// </summary>
    static readonly Velravex.TargetingOnlyWhenMovingComponent targetingOnlyWhenMovingComponent = new Velravex.TargetingOnlyWhenMovingComponent();

    /// <summary>
    /// The guarded setter reaches Entitas only on a change of state, so repeated assignments raise
    /// no duplicate notifications.
    /// </summary>
    public bool isTargetingOnlyWhenMoving {
        get { return HasComponent(GameComponentsLookup.TargetingOnlyWhenMoving); }
        set {
            if (value != isTargetingOnlyWhenMoving) {
                var index = GameComponentsLookup.TargetingOnlyWhenMoving;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetingOnlyWhenMovingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the team this entity targets, separate from the team it belongs to.
    /// </summary>
    public Velravex.TargetingTargetsTeamComponent targetingTargetsTeam { get { return (Velravex.TargetingTargetsTeamComponent)GetComponent(GameComponentsLookup.TargetingTargetsTeam); } }
    public bool hasTargetingTargetsTeam { get { return HasComponent(GameComponentsLookup.TargetingTargetsTeam); } }

    /// <summary>
    /// Team is stored as given. This slot and the Team slot below are independent, so adding one
    /// does not set the other.
    /// </summary>
    public void AddTargetingTargetsTeam(Velravex.Team newValue) {
        var index = GameComponentsLookup.TargetingTargetsTeam;
        var component = (Velravex.TargetingTargetsTeamComponent)CreateComponent(index, typeof(Velravex.TargetingTargetsTeamComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTargetingTargetsTeam(Velravex.Team newValue) {
        var index = GameComponentsLookup.TargetingTargetsTeam;
        var component = (Velravex.TargetingTargetsTeamComponent)CreateComponent(index, typeof(Velravex.TargetingTargetsTeamComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingTargetsTeam() {
        RemoveComponent(GameComponentsLookup.TargetingTargetsTeam);
    }

    public Velravex.TargetingViewComponent targetingView { get { return (Velravex.TargetingViewComponent)GetComponent(GameComponentsLookup.TargetingView); } }
    public bool hasTargetingView { get { return HasComponent(GameComponentsLookup.TargetingView); } }

    /// <summary>
    /// The view is held through the ITargetingView interface, so any implementation can be
    /// attached.
    /// </summary>
    public void AddTargetingView(Velravex.ITargetingView newValue) {
        var index = GameComponentsLookup.TargetingView;
        var component = (Velravex.TargetingViewComponent)CreateComponent(index, typeof(Velravex.TargetingViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The previous component goes back to the pool. The view object it referenced is not released
    /// by this call.
    /// </summary>
    public void ReplaceTargetingView(Velravex.ITargetingView newValue) {
        var index = GameComponentsLookup.TargetingView;
        var component = (Velravex.TargetingViewComponent)CreateComponent(index, typeof(Velravex.TargetingViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetingView() {
        RemoveComponent(GameComponentsLookup.TargetingView);
    }

    /// <summary>
    /// Holds the team this entity belongs to.
    /// </summary>
    public Velravex.TeamComponent team { get { return (Velravex.TeamComponent)GetComponent(GameComponentsLookup.Team); } }
    public bool hasTeam { get { return HasComponent(GameComponentsLookup.Team); } }

    /// <summary>
    /// Add fails in Entitas if the entity already has a team. Changing sides needs ReplaceTeam.
    /// </summary>
    public void AddTeam(Velravex.Team newValue) {
        var index = GameComponentsLookup.Team;
        var component = (Velravex.TeamComponent)CreateComponent(index, typeof(Velravex.TeamComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceTeam works on entities with or without a team and notifies observers of the change
    /// either way.
    /// </summary>
    public void ReplaceTeam(Velravex.Team newValue) {
        var index = GameComponentsLookup.Team;
        var component = (Velravex.TeamComponent)CreateComponent(index, typeof(Velravex.TeamComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTeam() {
        RemoveComponent(GameComponentsLookup.Team);
    }

    /// <summary>
    /// Holds a reference to a TeleportCharacterTintView.
    /// </summary>
    public Velravex.TeleportComponents.TeleportCharacterTintViewComponent teleportCharacterTintView { get { return (Velravex.TeleportComponents.TeleportCharacterTintViewComponent)GetComponent(GameComponentsLookup.TeleportCharacterTintView); } }
    public bool hasTeleportCharacterTintView { get { return HasComponent(GameComponentsLookup.TeleportCharacterTintView); } }

    /// <summary>
    /// The tint view reference is stored before AddComponent runs, so observers of the addition can
    /// use it straight away.
    /// </summary>
    public void AddTeleportCharacterTintView(Velravex.TeleportCharacterTintView newValue) {
        var index = GameComponentsLookup.TeleportCharacterTintView;
        var component = (Velravex.TeleportComponents.TeleportCharacterTintViewComponent)CreateComponent(index, typeof(Velravex.TeleportComponents.TeleportCharacterTintViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTeleportCharacterTintView(Velravex.TeleportCharacterTintView newValue) {
        var index = GameComponentsLookup.TeleportCharacterTintView;
        var component = (Velravex.TeleportComponents.TeleportCharacterTintViewComponent)CreateComponent(index, typeof(Velravex.TeleportComponents.TeleportCharacterTintViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTeleportCharacterTintView() {
        RemoveComponent(GameComponentsLookup.TeleportCharacterTintView);
    }

    /// <summary>
    /// Shared fallback instance for the timed-invincible marker, used only when the pool for its
    /// index is empty.
    /// </summary>
    static readonly Velravex.TimedInvincibleComponent timedInvincibleComponent = new Velravex.TimedInvincibleComponent();

    /// <summary>
    /// The setter compares against the current state first, so only a real change attaches or
    /// detaches the marker.
    /// </summary>
    public bool isTimedInvincible {
        get { return HasComponent(GameComponentsLookup.TimedInvincible); }
        set {
            if (value != isTimedInvincible) {
                var index = GameComponentsLookup.TimedInvincible;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : timedInvincibleComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Tornado-actor state bundles three fields: tornado settings, a remaining duration and the id
    /// of a tornado entity.
    /// </summary>
    public Velravex.TornadoActorComponent tornadoActor { get { return (Velravex.TornadoActorComponent)GetComponent(GameComponentsLookup.TornadoActor); } }
    public bool hasTornadoActor { get { return HasComponent(GameComponentsLookup.TornadoActor); } }

    /// <summary>
    /// All three fields are written before attaching. For example, AddTornadoActor(data, 2.5f, 17)
    /// yields tornadoActor.Data as data, LeftDuration 2.5 and TornadoEntityId 17.
    /// </summary>
    public void AddTornadoActor(Velravex.TornadoData newData, float newLeftDuration, int newTornadoEntityId) {
        var index = GameComponentsLookup.TornadoActor;
        var component = (Velravex.TornadoActorComponent)CreateComponent(index, typeof(Velravex.TornadoActorComponent));
        component.Data = newData;
        component.LeftDuration = newLeftDuration;
        component.TornadoEntityId = newTornadoEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// A shrinking LeftDuration must come through this method if observers are to be told, since
    /// editing the attached component in place raises no event. All three fields must be passed
    /// each time.
    /// </summary>
    public void ReplaceTornadoActor(Velravex.TornadoData newData, float newLeftDuration, int newTornadoEntityId) {
        var index = GameComponentsLookup.TornadoActor;
        var component = (Velravex.TornadoActorComponent)CreateComponent(index, typeof(Velravex.TornadoActorComponent));
        component.Data = newData;
        component.LeftDuration = newLeftDuration;
        component.TornadoEntityId = newTornadoEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveTornadoActor() {
        RemoveComponent(GameComponentsLookup.TornadoActor);
    }

    public Velravex.TornadoViewComponent tornadoView { get { return (Velravex.TornadoViewComponent)GetComponent(GameComponentsLookup.TornadoView); } }
    public bool hasTornadoView { get { return HasComponent(GameComponentsLookup.TornadoView); } }

    /// <summary>
    /// The tornado view reference is stored on a pooled or new component and attached with
    /// AddComponent, which fails in Entitas if the entity already has a tornado view.
    /// </summary>
    public void AddTornadoView(Velravex.TornadoView newValue) {
        var index = GameComponentsLookup.TornadoView;
        var component = (Velravex.TornadoViewComponent)CreateComponent(index, typeof(Velravex.TornadoViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }
}
