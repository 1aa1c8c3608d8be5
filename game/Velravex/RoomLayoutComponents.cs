/*
 * Entitas marker component for the Game context; it carries no data.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    public class RoomLayoutComponents
    {
        [Game]
        public sealed class RoomLayoutComponent : IComponent
        {
        }
    }
}
