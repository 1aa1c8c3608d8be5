/*
 * Player standing on a switcher; its presence lets the switcher take input.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SkinSwitcherCurrentPlayerComponent : IComponent
    {
        public GameEntity Player;
    }
}
