using Entitas;

namespace Velravex
{
    /// <summary>
    /// Attaches jumping settings to a special-move entity; the lookups use its presence to find the
    /// jump.
    /// </summary>
    [Game]
    public sealed class SpecialMoveJumpingComponent : IComponent
    {
        public JumpingData Value;
    }
}
