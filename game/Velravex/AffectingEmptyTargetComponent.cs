/*
 * Game-context flag component without fields; entities either carry it or not.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AffectingEmptyTargetComponent : IComponent
    {
    }
}
