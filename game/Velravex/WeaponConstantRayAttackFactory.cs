/*
 * Adds the constant ray group and the ConstantRay attack type to the weapon entity.
 */
namespace Velravex
{
    public static class WeaponConstantRayAttackFactory
    {
        public static void AssignToEntity(this WeaponConstantRayAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingConstantRay(weaponAttack.ConstantRayGroup);
            weapon.AddAttackingAttackType(AttackType.ConstantRay);
        }
    }
}
