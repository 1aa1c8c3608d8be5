/*
 * Sets up melee weapons. Single-point attacks get only the type and the flag, while other attacks
 * also get a cone angle, an attack layer and, when set, a hit view.
 */
namespace Velravex
{
    public static class WeaponMeleeAttackFactory
    {
        public static void AssignToEntity(this WeaponMeleeAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Melee);

            var attacksSinglePoint = weaponAttack.AttackSinglePoint;
            // The flag is assigned in both cases, so false explicitly clears it.
            weapon.isAttackingSinglePoint = attacksSinglePoint;
            
            if (!attacksSinglePoint)
            {
                weapon.AddAttackingConeAngle(weaponAttack.ConeAngle);
                weapon.AddAttackingAttackLayer(weaponAttack.AttackLayer);

                if (weaponAttack.HitView != null)
                    weapon.AddAttackingMeleeHitView(weaponAttack.HitView);
            }
        }
    }
}
