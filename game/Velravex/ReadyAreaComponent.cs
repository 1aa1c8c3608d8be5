/*
 * Flag that marks a ready area, set by ReadyAreaCreateSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ReadyAreaComponent : IComponent
    {
    }
}
