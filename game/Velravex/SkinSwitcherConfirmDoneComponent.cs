/*
 * Flag whose addition makes SkinSwitcherReleasePlayerSystem release the stand's player.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SkinSwitcherConfirmDoneComponent : IComponent
    {
    }
}
