/*
 * Flag set while a view's hide or show runs, cleared by its callback.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class VisibilityPerformingChangeComponent : IComponent
    {
    }
}
