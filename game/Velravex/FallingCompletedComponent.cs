/*
 * Flag set by FallingUpdateHeightSystem once a falling entity reaches zero height.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FallingCompletedComponent : IComponent
    {
    }
}
