/*
 * Flag game component with no fields, meaning present or absent only.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PointerComponent : IComponent
    {
    }
}
