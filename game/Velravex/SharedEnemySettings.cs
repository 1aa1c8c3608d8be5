/*
 * Wraps bullet spawn settings and enemy weapon settings as Behavior Designer shared variables.
 * Each has an implicit conversion, so a plain settings value can be assigned where the shared
 * variable is expected.
 */
using System;
using BehaviorDesigner.Runtime;

namespace Velravex
{
    [Serializable]
    public class SharedBulletSpawnSettings : SharedVariable<BulletSpawnSettings>
    {
        public static implicit operator SharedBulletSpawnSettings(BulletSpawnSettings value)
        {
            return new SharedBulletSpawnSettings {Value = value};
        }
    }

    [Serializable]
    public class SharedEnemyWeaponSettings : SharedVariable<EnemyWeaponSettings>
    {
        public static implicit operator SharedEnemyWeaponSettings(EnemyWeaponSettings value)
        {
            return new SharedEnemyWeaponSettings { Value = value };
        }
    }
}
