/*
 * Builds the displayed description for a player weapon. It starts with the base description and
 * adds a right-aligned yellow DPS line derived from the level settings. A trailing asterisk is
 * added for laser attacks or weapons carrying a strike-bullet-replace buff. The damage part shows
 * damage per hit, with a bullet-count multiplier in front when the projectile pattern yields more
 * than one bullet or the count cannot be determined.
 */
using System.Linq;
using Sirenix.Utilities;

namespace Velravex
{
    public static class PlayerWeaponDescriptionHelper
    {
        /// <summary>
        /// Rich-text tags put the localized DPS label and the damage text on a second,
        /// right-aligned line with the damage in yellow.
        /// </summary>
        private const string DescriptionFormat = "{0}\n<align=\"right\"><voffset=-0.2em>{1} <color=\"yellow\">{2}";
        private const string DpsWithMultiplierFormat = "{0}x{1}/{2}";
        private const string DpsWithoutMultiplierFormat = "{0}/{1}";
        
        /// <summary>
        /// Resolved once when the class is first used and kept as static values from then on.
        /// </summary>
        private static readonly string DpsText = VelravexLocalization.GetTranslation("UI/DPS_TEXT");
        private static readonly string HitText = VelravexLocalization.GetTranslation("UI/HIT_TEXT");

        public static readonly string WeaponDpsFormat = $"{VelravexLocalization.GetTranslation("UI/DPS_TEXT")} {{0}}";

        public static string GetDescriptionToDisplay(this PlayerWeaponSettings weaponSettings)
        {
            var damageText = GetDamageText(weaponSettings.LevelSettings);
            var result = string.Format(DescriptionFormat, weaponSettings.BaseSettings.Description, DpsText, damageText);
            if (IsAsteriskNeeded(weaponSettings.LevelSettings))
                result += "*";
            return result;
        }

        public static string GetDamageText(IWeaponSettings weaponSettings)
        {
            var damage = GetDamage(weaponSettings).ToString("0.#");
            var isMultiplierCalculated = TryGetDpsMultiplier(weaponSettings, out var dpsMultiplier);
            var result = string.Format(DpsWithoutMultiplierFormat, damage, HitText);
            // With multiplier 3 and damage 5 the text is 3x5 followed by the hit label; multiplier
            // 1 leaves just 5 and the hit label; an undetermined multiplier gives ?x5 instead.
            if (!isMultiplierCalculated || dpsMultiplier > 1)
                result = string.Format(DpsWithMultiplierFormat, isMultiplierCalculated ? dpsMultiplier.ToString() : "?", damage, HitText);
            return result;
        }

        private static decimal GetDamage(IWeaponSettings weaponSettings)
        {
            return weaponSettings.Damage;
        }

        private static bool TryGetDpsMultiplier(IWeaponSettings weaponSettings, out int dpsMultiplier)
        {
            // The default of 1 with success covers non-projectile attacks, a single-pattern attack
            // with no pattern assigned, and random patterns with an empty list.
            dpsMultiplier = 1;
            if (weaponSettings.WeaponAttack is WeaponProjectileAttack projectileAttack)
            {
                if (!projectileAttack.HasRandomPatterns && projectileAttack.PatternSettings != null)
                {
                    dpsMultiplier = GetBulletsCountFromPattern(projectileAttack.PatternSettings);
                    return true;
                }
                if (projectileAttack.HasRandomPatterns && projectileAttack.PatternsSettings.Count == 1)
                {
                    dpsMultiplier = GetBulletsCountFromPattern(projectileAttack.PatternsSettings.First());
                    return true;
                }
                if (projectileAttack.HasRandomPatterns && projectileAttack.PatternsSettings.Count > 1)
                {
                    // With several random patterns the bullet count is ambiguous, so failure is
                    // reported and GetDamageText prints ? in place of a number.
                    dpsMultiplier = -1;
                    return false;
                }
            }

            return true;
        }

        private static int GetBulletsCountFromPattern(ProjectileAttackPatternSettings patternSettings)
        {
            var count = 0;
            // Each root counts once unless IgnoreForCreating is set, and each of its children
            // counts once regardless of that flag: an ignored root with two children plus one
            // plain root gives 3.
            foreach (var projectileRoot in patternSettings.Pattern.Projectiles)
            {
                if (!projectileRoot.IgnoreForCreating)
                    count += 1;
                if (!projectileRoot.Childs.IsNullOrEmpty())
                {
                    foreach (var _ in projectileRoot.Childs)
                        count += 1;
                }
            }

            return count;
        }

        private static bool IsAsteriskNeeded(IWeaponSettings weaponSettings)
        {
            // Laser attacks and strike-bullet-replace buffs both mark the DPS figure with an
            // asterisk.
            if (weaponSettings.WeaponAttack is WeaponLaserAttack)
                return true;

            if (!weaponSettings.Buffs.IsNullOrEmpty())
            {
                if (weaponSettings.Buffs.Any(x => x is BuffStrikeBulletReplaceSettings))
                    return true;
            }

            return false;
        }
    }
}
