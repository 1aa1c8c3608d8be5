/*
 * Reacts when a room entity gains RoomActivated or RoomCounterStartSpawning. It first switches the
 * music, then either marks the room's spawning as complete or builds every wave of enemy types
 * ahead of time. Generation reads the current level's strategy settings, the map row and the run
 * progress to decide wave size, wave count and the enemy pools. The waves are stored on the room
 * with wave index 0, and the spawn-next-wave flag is raised for EnemiesSpawningSpawnSystem to
 * consume. Rooms with an entrance reward wait for the counter trigger before any of this happens.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class EnemiesSpawningActivateSystem : ReactiveSystem<GameEntity>
    {
        /// <summary>
        /// Caps how many distinct normal enemy types one room uses. Every wave draws its normal
        /// enemies only from this random subset.
        /// </summary>
        private const int MaxDifferentNormalEnemies = 3;
        private readonly StateContext stateContext;
        private readonly GameContext gameContext;
        private readonly RoomsSettings roomsSettings;

        public EnemiesSpawningActivateSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
            gameContext = contexts.game;
            roomsSettings = stateContext.settingsEntity.roomsSettings.Value;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return new Collector<GameEntity>(context.GetGroup(GameMatcher.RoomActivated),
                context.GetGroup(GameMatcher.RoomCounterStartSpawning));
        }

        protected override bool Filter(GameEntity entity) =>
            entity.isRoomActivated || entity.isRoomCounterStartSpawning;

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity e in entities)
            {
                ChangeMusic(e);
                // An entrance-reward room reached through RoomActivated alone falls through both
                // branches and does nothing. It is handled later, when RoomCounterStartSpawning is
                // added. A room without a strategy never spawns, so it is marked complete at once.
                if (!ShouldWaitForCounterStart(e) && e.hasRoomSpawningStrategy)
                {
                    TryStartSpawning(e);
                }
                else if (!e.hasRoomSpawningStrategy)
                {
                    MarkSpawningCompleted(e);
                }
            }
        }

        private static void ChangeMusic(GameEntity e)
        {
            var audioSettings = Contexts.sharedInstance.state.settingsEntity.audioSettings.Value;
            var roomType = e.room.Type;
            var soundToChange = audioSettings.BattleMusic;
            if (roomType == RoomType.Boss)
            {
                GameEntity roomEntity = e;
                // A boss room's own music overrides the general boss battle music when that
                // component is present.
                soundToChange = roomEntity.hasBossRoomSpecialMusic ? roomEntity.bossRoomSpecialMusic.Value : audioSettings.BossBattleMusic;
            }

            // Rooms that neither spawn enemies nor are boss rooms leave the current music
            // unchanged.
            if (e.hasRoomSpawningStrategy || roomType == RoomType.Boss)
            {
                AudioWrapper.MusicSoundChangeRequest(soundToChange);
            }
        }

        private bool ShouldWaitForCounterStart(GameEntity e) => HasRoomCounter(e) && !e.isRoomCounterStartSpawning;

        /// <summary>
        /// The reward check reads the unique room entity, while the activation flag comes from the
        /// entity that was passed in.
        /// </summary>
        private bool HasRoomCounter(GameEntity gameEntity) =>
            gameEntity.isRoomActivated && gameContext.roomEntity.hasRoomReward &&
            gameContext.roomEntity.roomReward.Placement == RewardPlacement.ROOM_ENTRANCE;

        private void TryStartSpawning(GameEntity e)
        {
            // Even a room with a strategy may be skipped at random; it is then marked complete
            // with no enemies.
            if (ShouldSkipSpawning())
            {
                MarkSpawningCompleted(e);
                return;
            }

            StartSpawning(e);
        }

        private void StartSpawning(GameEntity room)
        {
            SpawnStrategyType spawningStrategy = room.roomSpawningStrategy.Value;
            LevelsCatalog catalog = stateContext.settingsEntity.levelsCatalog.Value;
            SpawnStrategySettings spawnStrategySettings =
                catalog.GetCurrentLevelSettings().Strategies[spawningStrategy];
            DefineRoomSpawning(room, spawnStrategySettings, catalog);
        }
        
        private void DefineRoomSpawning(GameEntity room, SpawnStrategySettings spawningStrategy, LevelsCatalog levelCatalog)
        {
            int enemiesToSpawn = GetEnemiesToSpawnCount(spawningStrategy);

            var spawningPoints = room.roomEnemiesSpawningPoints.Value;

            // The number of enemies per wave is limited to the room's spawning points. For
            // example, 5 requested with 4 points gives 4, and a negative count gives 0.
            var amountOfSpawningPoints = Mathf.Clamp(enemiesToSpawn, 0, spawningPoints.Count);

            int currentMapRowIndex = stateContext.runEntity.runCurrentMapNode.Value.Row;
            var possibleEnemies = levelCatalog.GetCurrentLevelSettings().GetPossibleEnemies(currentMapRowIndex);

            EnemiesCatalog enemiesCatalog = stateContext.settingsEntity.enemiesCatalog.Value;

            int wavesCount = CalculateWavesCount(spawningStrategy);
            
            // Normal types are shuffled and cut to at most three, while every allowed elite type
            // stays available.
            List<EnemyType> normalEnemies = enemiesCatalog.GetAllEnemiesTypesForRank(EnemyRank.Normal)
                .Intersect(possibleEnemies)
                .WithRandomOrder()
                .Take(MaxDifferentNormalEnemies)
                .ToList();

            List<EnemyType> elitesNormalEnemies = enemiesCatalog.GetAllEnemiesTypesForRank(EnemyRank.Elite)
                .Intersect(possibleEnemies)
                .ToList();

            List<List<EnemyType>>
                generatedWaves =
                    new List<List<EnemyType>>(); // Container for all enemies types in all waves in this room 

            for (int waveIndex = 0; waveIndex < wavesCount; waveIndex++)
            {
                var waveEnemies = new List<EnemyType>();
                var amountOfEnemiesToReplaceForThisWave =
                    EnemySpawningHelper.GetAmountOfEnemiesToReplaceForElite(spawningStrategy, waveIndex);
                // Each wave fills the clamped slot count: normal enemies first, then elites for
                // the rest. For example, 4 points and 1 elite give 3 normal enemies plus 1 elite.
                // The elite count is not clamped, so if it exceeds the points the wave holds only
                // that many elites.
                for (var i = 0; i < amountOfSpawningPoints - amountOfEnemiesToReplaceForThisWave; i++)
                {
                    waveEnemies.Add(normalEnemies.GetRandomElementFromList());
                }

                for (var i = 0; i < amountOfEnemiesToReplaceForThisWave; i++)
                {
                    waveEnemies.Add(elitesNormalEnemies.GetRandomElementFromList());
                }

                generatedWaves.Add(waveEnemies);
            }

            // The data and the index must exist before the flag is set, because the spawn system
            // filters on the data and reads the index.
            room.AddEnemiesSpawningData(spawningStrategy, generatedWaves, wavesCount);
            room.AddEnemiesSpawningCurrentWaveIndex(0);
            room.isEnemiesSpawningSpawnNextWave = true;
        }

        private int GetEnemiesToSpawnCount(SpawnStrategySettings strategySettings)
        {
            int currentNodeRow = stateContext.runEntity.runCurrentMapNode.Value.Row;
            int enemiesToSpawnBaseCount = strategySettings.GetSpawnFormulaBaseValue;
            int enemiesToSpawnStepInRooms = strategySettings.GetSpawnFormulaStepValue;
            // Uses integer division. For example, base 3, step 2 and row 5 give 3 + 5/2 = 5
            // enemies.
            return enemiesToSpawnBaseCount + currentNodeRow / enemiesToSpawnStepInRooms;
        }

        private void MarkSpawningCompleted(GameEntity e) => e.isRoomSpawnCompleted = true;

        private int CalculateWavesCount(SpawnStrategySettings spawningStrategy)
        {
            // Takes the first Waves entry whose LevelMaxDepth is above the run progress, so the
            // entries must be ordered by depth. First throws if the progress is past every entry.
            var progress = RunHelper.GetRunProgress(stateContext.runEntity);
            var wavesCount = spawningStrategy.Waves
                .First(x => progress < x.LevelMaxDepth)
                .WavesCount;
            return wavesCount.Value;
        }

        private bool ShouldSkipSpawning()
        {
            var probabilityOfSkip = roomsSettings.ProbabilityForSkippingSpawning;
            // Random.value lies in 0..1, so a probability of 0 never skips.
            return Random.value < probabilityOfSkip;
        }
    }
}
