using Entitas;

namespace Velravex
{
    /// <summary>
    /// View-linked component holding the entity's IMovementView.
    /// </summary>
    [Game]
    [ViewLink]
    public sealed class MovementViewComponent : IComponent
    {
        public IMovementView Value;
    }
}
