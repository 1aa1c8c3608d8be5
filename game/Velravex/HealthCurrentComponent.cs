/*
 * Game-context int value that every hit target and auto-interacting actor must have.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealthCurrentComponent : IComponent
    {
        public int Value;
    }
}
