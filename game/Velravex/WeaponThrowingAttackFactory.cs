/*
 * Throwing weapons share the Projectile attack type with ranged ones but add throw velocity and
 * height instead, then projectile patterns.
 */
namespace Velravex
{
    public static class WeaponThrowingAttackFactory
    {
        public static void AssignToEntity(this WeaponThrowingAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Projectile);
            var throwVelocity = weaponAttack.ThrowVelocity;
            weapon.AddAttackingThrow(throwVelocity, weaponAttack.ThrowHeight);
            WeaponProjectileFactory.AssignToEntity(weaponAttack, weapon);
        }
    }
}
