using System.Collections.Generic;

/// <summary>
/// Root of the four contexts. sharedInstance is created on first use. Every entity created in the
/// game, input and state contexts gets an Id at creation; the ui context has no Id component.
/// </summary>
public partial class Contexts : Entitas.IContexts {

    public static Contexts sharedInstance {
        get {
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    static Contexts _sharedInstance;

    public GameContext game { get; set; }
    public InputContext input { get; set; }
    public StateContext state { get; set; }
    public UiContext ui { get; set; }

    public Entitas.IContext[] allContexts { get { return new Entitas.IContext[] { game, input, state, ui }; } }

    /// <summary>
    /// Ids are shared by all three contexts and never reused, not even after Reset, so an id kept
    /// from an earlier entity can never name a newer one. They start at 1, which keeps them apart
    /// from EntityId.None (-1) and from int fields left at their default of 0.
    /// </summary>
    int _nextEntityId = 1;

    public Contexts() {
        game = new GameContext();
        input = new InputContext();
        state = new StateContext();
        ui = new UiContext();

        game.OnEntityCreated += AddEntityId;
        input.OnEntityCreated += AddEntityId;
        state.OnEntityCreated += AddEntityId;

        InitializeEntityIndices();
    }

    void AddEntityId(Entitas.IContext context, Entitas.IEntity entity) {
        ((IIdEntity)entity).AddId(_nextEntityId++);
    }

    /// <summary>
    /// Destroys every entity of every context. Groups, indices and the id handlers stay in place.
    /// </summary>
    public void Reset() {
        var contexts = allContexts;
        for (int i = 0; i < contexts.Length; i++) {
            contexts[i].Reset();
        }
    }
}

public partial class Contexts {

    public const string Id = "Id";
    public const string Team = "Team";

    /// <summary>
    /// Id is a primary index (one entity per value) and Team a plain index (a set per value), both
    /// on the game context only, where GetEntityWithId and GetEntitiesWithTeam are used.
    /// </summary>
    public void InitializeEntityIndices() {
        game.AddEntityIndex(new Entitas.PrimaryEntityIndex<GameEntity, int>(
            Id,
            game.GetGroup(GameMatcher.Id),
            (e, c) => {
                // On removal c is the component being removed, so its key is still available.
                var component = c as Velravex.IdComponent;
                return component != null ? component.value : e.id.value;
            }));

        game.AddEntityIndex(new Entitas.EntityIndex<GameEntity, Velravex.Team>(
            Team,
            game.GetGroup(GameMatcher.Team),
            (e, c) => {
                var component = c as Velravex.TeamComponent;
                return component != null ? component.Value : e.team.Value;
            }));
    }
}

public static class ContextsExtensions {

    /// <summary>
    /// Returns null when no entity has this id.
    /// </summary>
    public static GameEntity GetEntityWithId(this GameContext context, int value) {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)context.GetEntityIndex(Contexts.Id)).GetEntity(value);
    }

    public static HashSet<GameEntity> GetEntitiesWithTeam(this GameContext context, Velravex.Team value) {
        return ((Entitas.EntityIndex<GameEntity, Velravex.Team>)context.GetEntityIndex(Contexts.Team)).GetEntities(value);
    }
}
