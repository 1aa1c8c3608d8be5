/*
 * Laser weapons use the Ray attack type with an attack layer, plus increasing-damage data.
 */
namespace Velravex
{
    public static class WeaponLaserAttackFactory
    {
        public static void AssignToEntity(this WeaponLaserAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Ray);
            weapon.AddAttackingAttackLayer(weaponAttack.AttackLayer);

            weapon.AddIncreasingDamage(weaponAttack.IncreasingDamageData);
        }
    }
}
