/*
 * Sets the Drop attack type and copies the drop data onto the weapon entity.
 */
namespace Velravex
{
    public static class WeaponDropAttackFactory
    {
        public static void AssignToEntity(this WeaponDropAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Drop);
            weapon.AddAttackingDrop(weaponAttack.DropData);
        }
    }
}
