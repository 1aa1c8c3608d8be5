/*
 * Smite weapons get the Smite attack type and an attack layer, and nothing else.
 */
namespace Velravex
{
    public static class WeaponSmiteAttackFactory
    {
        public static void AssignToEntity(this WeaponSmiteAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Smite);
            weapon.AddAttackingAttackLayer(weaponAttack.AttackLayer);
        }
    }
}
