/*
 * Shared by ranged and throwing attacks to add projectile patterns: a random pool when enabled and
 * non-empty, otherwise a single pattern if one is set, and otherwise none.
 */
using System.Collections.Generic;
using Sirenix.Utilities;

namespace Velravex
{
    public static class WeaponProjectileFactory
    {
        public static void AssignToEntity(this WeaponProjectileAttack projectileAttack, GameEntity weaponEntity)
        {
            // If random patterns are enabled but no pattern settings exist, the single pattern is
            // used instead.
            if (projectileAttack.HasRandomPatterns && !projectileAttack.PatternsSettings.IsNullOrEmpty())
            {
                var patterns = new List<ProjectileAttackPattern>();
                projectileAttack.PatternsSettings.ForEach(s => patterns.Add(s.Pattern));
                weaponEntity.AddAttackingRandomProjectilesPatterns(patterns);
            }
            else if (projectileAttack.PatternSettings != null && projectileAttack.PatternSettings.Pattern != null)
            {
                weaponEntity.AddAttackingProjectilesPattern(projectileAttack.PatternSettings.Pattern);
            }
        }
    }
}
