/*
 * Ui-context event component that carries the list of player entities to its Any listeners.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiPlayersHudsComponent : IComponent
    {
        public List<GameEntity> PlayersEntities;
    }
}
