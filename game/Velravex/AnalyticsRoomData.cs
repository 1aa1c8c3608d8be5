/*
 * Per-room counters that AnalyticsService fills and reads: mine ids for kills, the weapon used on
 * each boss, per-player deaths, revives, and the dash and weapon flags. Reset clears every field
 * and is reached through AnalyticsService.ResetRoomData.
 */
using System.Collections.Generic;

namespace Velravex {
  public class AnalyticsRoomData {
    /// <summary>
    /// Holds one entry per kill, so the same mine id repeats, and AnalyticsService counts how often
    /// an id occurs.
    /// </summary>
    public readonly List<int> killedEnemiesMineIds = new List<int>();
    /// <summary>
    /// Maps a boss id to the single weapon that has damaged it, or NONE once a second weapon or a
    /// non-weapon source has hit it.
    /// </summary>
    public readonly Dictionary<int, PlayerWeaponType> bossDamagedWith = new Dictionary<int, PlayerWeaponType>();
    public PlayerWeaponType LastBossKilledWithWeapon { get; set; } = PlayerWeaponType.NONE;
    public readonly Dictionary<int, int> killCounter = new Dictionary<int, int>();
    public int ReviveCounter { get; set; }
    public bool DashUsed { get; set; }
    public bool WeaponUsed { get; set; }

    public void Reset() {
      killedEnemiesMineIds.Clear();
      bossDamagedWith.Clear();
      DashUsed = false;
      WeaponUsed = false;
      LastBossKilledWithWeapon = PlayerWeaponType.NONE;
      killCounter.Clear();
      ReviveCounter = 0;
    }
  }
}
