/*
 * Marks the weapon as a body attack and adds no further attack components.
 */
namespace Velravex
{
    public static class WeaponBodyAttackFactory
    {
        public static void AssignToEntity(this WeaponBodyAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Body);
        }
    }
}
