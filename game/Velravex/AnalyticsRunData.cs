using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Counters of the current run used for analytics and achievements; Reset clears them for the
    /// next run.
    /// </summary>
    public class AnalyticsRunData
    {
        /// <summary>
        /// Hits taken per player id.
        /// </summary>
        public Dictionary<int, int> DamageCounter { get; } = new Dictionary<int, int>();

        /// <summary>
        /// Current streak of kills at 1 HP per player id.
        /// </summary>
        public Dictionary<int, int> EnemiesKilledAtOneHp { get; } = new Dictionary<int, int>();

        /// <summary>
        /// Players that picked up a drop left by someone else.
        /// </summary>
        public HashSet<int> PlayersWithDropPicks { get; } = new HashSet<int>();

        public int LastPlayerPickingUpNewWeaponId { get; set; } = -1;
        public int LastPlayerWeaponPicks { get; set; }

        public Dictionary<PlayerWeaponType, int> EnemiesKilledPerWeapon { get; } = new Dictionary<PlayerWeaponType, int>();
        public Dictionary<SpecialType, int> SpecialsUsed { get; } = new Dictionary<SpecialType, int>();

        public void NotifyEnemyKilled(PlayerWeaponType weaponType)
        {
            EnemiesKilledPerWeapon.TryGetValue(weaponType, out int kills);
            EnemiesKilledPerWeapon[weaponType] = kills + 1;
        }

        public void NotifySpecialUsed(SpecialType specialType)
        {
            SpecialsUsed.TryGetValue(specialType, out int uses);
            SpecialsUsed[specialType] = uses + 1;
        }

        public void Reset()
        {
            DamageCounter.Clear();
            EnemiesKilledAtOneHp.Clear();
            PlayersWithDropPicks.Clear();
            LastPlayerPickingUpNewWeaponId = -1;
            LastPlayerWeaponPicks = 0;
            EnemiesKilledPerWeapon.Clear();
            SpecialsUsed.Clear();
        }
    }
}
