namespace Velravex
{
    public static class BounceHelper
    {
        /// <summary>
        /// Makes the weapon's attacks bounce as the data says; replaces any bounce it had.
        /// </summary>
        public static void AssignToWeapon(BounceData bounceData, GameEntity weapon)
        {
            weapon.ReplaceAttackingBounce(bounceData);
        }
    }
}
