/*
 * Handler that receives an aura entity together with the list of actors inside it.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public interface IAuraHandler
    {
        void HandleActorsInside(GameEntity auraEntity, List<GameEntity> actors);
    }
}
