/*
 * Console cheats that act on the current run: two end it with a fixed result, five add to one fame
 * statistic each, and two raise a weapon-unlock notification. Every command reads the shared
 * Entitas contexts when it runs, so a run entity, a stats entity or the settings entity must exist
 * at that moment. UsedImplicitly stops the IDE from flagging these private methods as unused,
 * because only the command system reaches them.
 */
using JetBrains.Annotations;
using SickDev.CommandSystem;
using System.Linq;

namespace Velravex.Cheats
{
    public class RunCheats
    {
        private const string CLASS_NAME = "Run";

        /// <summary>
        /// Looked up on every access rather than cached, so a command acts on whichever run entity
        /// is current when it is typed.
        /// </summary>
        private static StateEntity Run => Contexts.sharedInstance.state.runEntity;

        private static StateEntity Stats => Contexts.sharedInstance.state.runStatsEntity;

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void EndPositive()
        {
            // Entitas Add refuses a component the entity already has, so a second end command on
            // the same run fails unless RunFinished was removed in between.
            Run.AddRunFinished(RunResult.Completed);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void EndNegative()
        {
            Run.AddRunFinished(RunResult.Failed);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void AddEnemyKilledStat(int amount)
        {
            // The amount is passed as typed, so its sign is not checked here.
            Stats.runStats.Value.AddIntStat(GameplayStatisticsType.EnemyFameGain, amount);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void AddEliteEnemyKilledStat(int amount)
        {
            Stats.runStats.Value.AddIntStat(GameplayStatisticsType.EliteEnemyFameGain, amount);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void AddFameRoomStat(int amount)
        {
            Stats.runStats.Value.AddIntStat(GameplayStatisticsType.FameRoomFameGain, amount);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void AddMiniBossStat(int amount)
        {
            Stats.runStats.Value.AddIntStat(GameplayStatisticsType.MiniBossFameGain, amount);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void AddBossStat(int amount)
        {
            Stats.runStats.Value.AddIntStat(GameplayStatisticsType.BossFameGain, amount);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void NotifyNewCommonItem()
        {
            NotifyItemUnlock(Rarity.Common);
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void NotifyNewRareItem()
        {
            NotifyItemUnlock(Rarity.Rare);
        }

        /// <summary>
        /// Creates a fresh request entity in the state context and gives it ItemUnlocked with the
        /// first catalog weapon of the given rarity, in the catalog's enumeration order. First
        /// throws if the catalog holds no weapon of that rarity.
        /// </summary>
        private static void NotifyItemUnlock(Rarity rarity)
        {
            var context = Contexts.sharedInstance.state;
            var notificationRequest = context.CreateEntity();
            var weaponSettings = context.settingsEntity.playerWeaponsCatalog.Value.Weapons.First(x => x.Value.Rarity == rarity).Value;
            notificationRequest.AddItemUnlocked(weaponSettings);
        }
    }
}
