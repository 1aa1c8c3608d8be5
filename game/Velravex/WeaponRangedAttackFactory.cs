/*
 * Configures projectile weapons with shot velocity, the boomerang flag and smart bullet data, then
 * adds projectile patterns.
 */
namespace Velravex
{
    public static class WeaponRangedAttackFactory
    {
        public static void AssignToEntity(this WeaponRangedAttack weaponAttack, GameEntity weapon)
        {
            weapon.AddAttackingAttackType(AttackType.Projectile);
            var shotVelocity = weaponAttack.ShotVelocity;
            // Smart bullet data is passed only when smart bullets are enabled, and is null
            // otherwise.
            var smartBulletData = weaponAttack.MakeBulletsSmart ? weaponAttack.SmartBulletData : null;
            weapon.AddAttackingRanged(shotVelocity, weaponAttack.IsBulletBoomerang, smartBulletData);
            WeaponProjectileFactory.AssignToEntity(weaponAttack, weapon);
        }
    }
}
