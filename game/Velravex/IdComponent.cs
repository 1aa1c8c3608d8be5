using Entitas;

namespace Velravex
{
    /// <summary>
    /// Unique entity id. Contexts adds it to every game, input and state entity at creation and
    /// builds the game context's primary index on it (GetEntityWithId).
    /// </summary>
    [Game, Input, State]
    public sealed class IdComponent : IComponent
    {
        public int value;
    }
}
