/*
 * Request to sell a weapon: its settings, shop element, selling player and merchant position.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SellWeaponRequestComponent : IComponent
    {
        public PlayerWeaponSettings settings;
        public IShopElement weaponShopElement;
        public GameEntity player;
        public UnityEngine.Vector3 merchantPosition;
    }
}
