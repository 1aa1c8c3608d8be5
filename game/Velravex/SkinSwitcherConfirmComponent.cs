/*
 * Field-less game flag; its presence on an entity carries the meaning.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SkinSwitcherConfirmComponent : IComponent
    {
    }
}
