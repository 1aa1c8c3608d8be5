namespace Velravex
{
    public static class BuffsHelper
    {
        /// <summary>
        /// True when the weapon and the buff belong to the same actor.
        /// </summary>
        public static bool IsWeaponOwnerSameAsBuffOwner(GameEntity weapon, GameEntity buff)
            => weapon != null && weapon.hasOwner && buff.hasOwner && weapon.owner.OwnerId == buff.owner.OwnerId;
    }
}
