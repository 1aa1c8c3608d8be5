/*
 * Collects gameplay statistics at three scopes and turns them into achievement progress. Some
 * counters are saved in storage across sessions: the run count and the distinct specials used.
 * Per-run data lives in AnalyticsRunData and is reset by NotifyRunStarted; per-room data lives in
 * AnalyticsRoomData and is reset by ResetRoomData. Notify methods update a counter and pass its
 * new absolute value to the achievements service, which ignores values below the stored progress,
 * so counters that reset never lower an achievement. The service also keeps a snapshot of the
 * sponsor bonuses earned from sponsor tiers so callers can compare against it later.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex {
  public class AnalyticsService {
    /// <summary>
    /// Needs the storage service on the state context to exist already. The achievements service is
    /// looked up on each use, so it may be created after this one.
    /// </summary>
    public AnalyticsService(Contexts contexts) {
      storage = contexts.state.storage.Value;
      runNumber = storage.Load(RUN_NUMBER_SAVE_KEY, 0);
      usedSpecials = storage.Load(USED_SPECIALS_SAVE_KEY, new List<SpecialType>());
    }

    private const string RUN_NUMBER_SAVE_KEY = "run_number";
    private const string USED_SPECIALS_SAVE_KEY = "used_specials";
  
    private readonly IStorage storage;
    private readonly List<SpecialType> usedSpecials; 
    private int runNumber;
    /// <summary>
    /// Snapshot of bonus types taken by RefreshSponsorList, which the two Get...Sponsors methods
    /// compare with the live list.
    /// </summary>
    private readonly List<SponsorBonusType> sponsors = new List<SponsorBonusType>();
    private readonly AnalyticsRoomData roomData = new AnalyticsRoomData();
    private readonly AnalyticsRunData runData = new AnalyticsRunData();
    public AnalyticsRoomData RoomData => roomData;
    public AnalyticsRunData RunData => runData;

    /// <summary>
    /// Only meaningful after NotifyRunStarted; before that, runStartedTime holds DateTime's default
    /// value and the span is enormous.
    /// </summary>
    public System.TimeSpan RunElapsedTime => System.DateTime.Now - runStartedTime;
    System.DateTime runStartedTime;
    IAchievementsService AchievementService => Contexts.sharedInstance.state.achievementsService.Value;

    public void IncreaseRunNumber() {
      runNumber++;
      storage.Save(RUN_NUMBER_SAVE_KEY, runNumber);

      // The same total goes to every tier, and each tier's stored entry unlocks when the total
      // reaches its own threshold.
      AchievementService.SetAchievementProgress(AchievementType.DO_N_RUNS_0, runNumber);
      AchievementService.SetAchievementProgress(AchievementType.DO_N_RUNS_1, runNumber);
      AchievementService.SetAchievementProgress(AchievementType.DO_N_RUNS_2, runNumber);
      AchievementService.SetAchievementProgress(AchievementType.DO_N_RUNS_3, runNumber);
    }

    public void NotifyEnemyKilled(PlayerWeaponType weaponType) {
      runData.NotifyEnemyKilled(weaponType);
    }
  
    public void NotifySpecialUsed(SpecialType specialType) {
      // Only the first use of each special type enters the saved list, so USE_N_SPECIALS counts
      // distinct specials across all runs, while runData below sees every use.
      if (!usedSpecials.Contains(specialType)) {
        usedSpecials.Add(specialType);
        storage.Save(USED_SPECIALS_SAVE_KEY, usedSpecials);
        AchievementService.SetAchievementProgress(AchievementType.USE_N_SPECIALS, usedSpecials.Count);
      }

      runData.NotifySpecialUsed(specialType);
    }

    /// <summary>
    /// True once the saved count exceeds 1, for example after IncreaseRunNumber has run twice from
    /// a fresh save.
    /// </summary>
    public bool CanRestartGame() {
      return runNumber > 1;
    }

    public void NotifyEnemyKilledWithMine(int mineCauseMineId) {
      roomData.killedEnemiesMineIds.Add(mineCauseMineId);

      // Counts kills per mine within the room: a mine id added three times reports 3. A later mine
      // with fewer kills reports a lower value, which the achievement service ignores.
      int killCount = roomData.killedEnemiesMineIds.Count(e => e == mineCauseMineId);
      AchievementService.SetAchievementProgress(AchievementType.KILL_N_ENEMIES_WITH_MINE, killCount);
    }

    public void ResetRoomData() {
      roomData.Reset();
    }

    public void NotifyPlayerKilled(int playerId) {
      Dictionary<int, int> kc = roomData.killCounter;
      if (!kc.ContainsKey(playerId))
        kc.Add(playerId, 0);

      kc[playerId]++;
      // Progress is the dying player's own count in this room, not a total across players.
      AchievementService.SetAchievementProgress(AchievementType.DIE_N_TIMES_IN_ROOM, kc[playerId]);
    }

    public void NotifyPlayerRevived() {
      roomData.ReviveCounter++;
      AchievementService.SetAchievementProgress(AchievementType.DO_N_REVIVES_IN_ROOM, roomData.ReviveCounter);
      // The same room revive count feeds both achievements.
      AchievementService.SetAchievementProgress(AchievementType.REVIVE_FRIEND, roomData.ReviveCounter);
    }

    /// <summary>
    /// Keeps one weapon per boss. The first hit records it, and a different weapon turns it to
    /// NONE. NONE then stays for the rest of the room, because no real weapon equals it.
    /// </summary>
    public void NotifyBossDamagedWithPlayerWeapon(int bossId, PlayerWeaponType playerWeapon) {
      Dictionary<int, PlayerWeaponType> bossDamagedWith = roomData.bossDamagedWith;
      if (bossDamagedWith.ContainsKey(bossId)) {
        if (bossDamagedWith[bossId] != playerWeapon) {
          bossDamagedWith[bossId] = PlayerWeaponType.NONE;
        }
      }
      else {
        bossDamagedWith.Add(bossId, playerWeapon);
      }
    }

    public void NotifyBossDamagedWithoutPlayerWeapon(int bossId) {
      Dictionary<int, PlayerWeaponType> bossDamagedWith = roomData.bossDamagedWith;
      if (bossDamagedWith.ContainsKey(bossId)) {
        bossDamagedWith[bossId] = PlayerWeaponType.NONE;
      }
      else {
        bossDamagedWith.Add(bossId, PlayerWeaponType.NONE);
      }
    }

    /// <summary>
    /// Records a weapon kill only when every recorded hit on this boss used that weapon. A boss
    /// never hit, or hit by mixed sources, leaves LastBossKilledWithWeapon unchanged.
    /// </summary>
    public void NotifyBossKilledWithWeapon(int bossId, PlayerWeaponType playerWeapon) {
      Dictionary<int, PlayerWeaponType> bossDamagedWith = roomData.bossDamagedWith;
      if (bossDamagedWith.ContainsKey(bossId) && bossDamagedWith[bossId] == playerWeapon) {
        roomData.LastBossKilledWithWeapon = playerWeapon;
      }
    }

    public void NotifyRunStarted() {
      runStartedTime = System.DateTime.Now;
      runData.Reset();
    }

    /// <summary>
    /// Bonuses present now but absent from the last RefreshSponsorList snapshot; the snapshot is
    /// checked lazily, when the result is enumerated.
    /// </summary>
    public IEnumerable<SponsorBonusType> GetAssignedSponsors() {
      return GetCurrentSponsors().Where(s => !sponsors.Contains(s));
    }
  
    /// <summary>
    /// Bonuses in the snapshot that are no longer present now.
    /// </summary>
    public IEnumerable<SponsorBonusType> GetUnassignedSponsors() {
      IEnumerable<SponsorBonusType> currentSponsors = GetCurrentSponsors();
      return sponsors.Where(s => !currentSponsors.Contains(s));
    }

    public void RefreshSponsorList() {
      sponsors.Clear();
      sponsors.AddRange(GetCurrentSponsors());
    }

    private IEnumerable<SponsorBonusType> GetCurrentSponsors() {
      var state = Contexts.sharedInstance.state;
      List<SponsorSettings> sponsorsSettings = state.settingsEntity.sponsorsCatalog.Value.Sponsors.Values.ToList();
      Dictionary<SponsorType, int> sponsorsTiers = state.sponsorsTiers.Value;
      List<SponsorBonusType> bonuses = new List<SponsorBonusType>();
      foreach (SponsorSettings sponsor in sponsorsSettings) {
        // A sponsor missing from sponsorsTiers gets -1, so the loop adds nothing for it. Tier 1
        // adds the bonus types of Tiers[0] and Tiers[1].
        int sponsorTier = sponsorsTiers.ContainsKey(sponsor.SponsorType) ? sponsorsTiers[sponsor.SponsorType] : -1;
        for (int i = 0; i <= sponsorTier; i++) {
          SponsorBonusLevelSettings bonusLevelSettings = sponsor.Tiers[i];
          bonuses.Add(bonusLevelSettings.Settings.BonusType);
        }
      }

      return bonuses;
    }

    public void NotifyPlayerTookDamage(int playerId) {
      Dictionary<int, int> damageCounter = RunData.DamageCounter;
      // Counts hits per player for the run. AnyPlayerFinishedWithoutAnyHit treats having any key
      // at all as having been hit.
      damageCounter.FillIfEmpty(playerId, 0);
      damageCounter[playerId]++;
      AchievementService.SetAchievementProgress(AchievementType.GET_HIT_N_TIMES, damageCounter[playerId]);
    }

    /// <summary>
    /// True when at least one of the current players does not appear in the damage counter; with no
    /// players it is false.
    /// </summary>
    public bool AnyPlayerFinishedWithoutAnyHit() {
      return Contexts.sharedInstance.game
        .GetGroup(GameMatcher.Player)
        .AsEnumerable()
        .Any(p => !RunData.DamageCounter.ContainsKey(p.player.PlayerId));
    }

    /// <summary>
    /// Sets an absolute per-player value. Passing 0 resets the streak, as a heal does through
    /// AnalyticsHelper, while the achievement keeps its best value because lower reports are
    /// ignored.
    /// </summary>
    public void ChangeEnemiesKilledAtOneHp(int playerId, int i) {
      Dictionary<int, int> enemiesKilledAtOneHp = RunData.EnemiesKilledAtOneHp;
      enemiesKilledAtOneHp.FillIfEmpty(playerId, 0);
      enemiesKilledAtOneHp[playerId] = i;
    
      AchievementService.SetAchievementProgress(AchievementType.KILL_N_ENEMIES_AT_1_HP, enemiesKilledAtOneHp[playerId]);
    }
  
    public void IncreaseEnemiesKilledAtOneHp(int playerId, int i) {
      int currentKillsAtOneHp = RunData.EnemiesKilledAtOneHp.ContainsKey(playerId) ? RunData.EnemiesKilledAtOneHp[playerId] : 0;
      // For example, a stored 2 with i = 1 reports 3.
      ChangeEnemiesKilledAtOneHp(playerId, currentKillsAtOneHp + i);
    }
  
    public void NotifyPlayerDropPickup(int ownerId, int lastOwner, ShopItemType type) {
      int playerId = OwnerIdToPlayerId(ownerId);
      // ownerId and lastOwner are entity ids; any change of owner marks the new holder's player id
      // as having picked up a drop.
      if (ownerId != lastOwner) {
        RunData.PlayersWithDropPicks.Add(playerId);
      }

      // Applies only with more than one player and only to a weapon with no previous owner
      // (lastOwner -1). Consecutive first pickups by the same player build a streak, and a
      // different player restarts it at 1: pickups by players 1, 1 and 2 report 1, 2, 1.
      if (type == ShopItemType.WEAPON && lastOwner == -1 && GetNumberOfPlayers() > 1) {
        if (playerId != RunData.LastPlayerPickingUpNewWeaponId) {
          RunData.LastPlayerPickingUpNewWeaponId = playerId;
          RunData.LastPlayerWeaponPicks = 0;
        }
        RunData.LastPlayerWeaponPicks++;
        AchievementService.SetAchievementProgress(AchievementType.TAKE_WEAPON_N_TIMES_FIRST, RunData.LastPlayerWeaponPicks);
      }
    }
  
    private int GetNumberOfPlayers() {
      return Contexts.sharedInstance.game.GetGroup(GameMatcher.Player).count;
    }
 
    private int OwnerIdToPlayerId(int ownerId) {
      // Expects an entity with this id that has a player component.
      return Contexts.sharedInstance.game.GetEntityWithId(ownerId).player.PlayerId;
    }
  }
}
