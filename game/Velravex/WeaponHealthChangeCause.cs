namespace Velravex
{
    /// <summary>
    /// Health change made by a player weapon.
    /// </summary>
    public class WeaponHealthChangeCause : HealthChangeCause
    {
        public readonly PlayerWeaponType playerWeapon;

        public WeaponHealthChangeCause(int causeEntityId, PlayerWeaponType playerWeapon) : base(causeEntityId, null)
        {
            this.playerWeapon = playerWeapon;
        }
    }
}
