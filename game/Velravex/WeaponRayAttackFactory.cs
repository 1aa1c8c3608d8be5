/*
 * Ray weapons get only the Ray attack type and their attack layer, with no increasing damage
 * unlike lasers.
 */
namespace Velravex
{
    public static class WeaponRayAttackFactory
    {
        public static void AssignToEntity(this WeaponRayAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Ray);
            weapon.AddAttackingAttackLayer(weaponAttack.AttackLayer);
        }
    }
}
