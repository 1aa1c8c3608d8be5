/*
 * Flag that ReadyAreaCheckAllReadySystem keeps set while every player is inside.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ReadyAreaAllActorsReadyComponent : IComponent
    {
    }
}
