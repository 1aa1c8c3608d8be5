using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;
using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// A boss or mini boss room: a fixed layout, the enemies it starts with and optional music of
    /// its own.
    /// </summary>
    public class BossRoomSettings : SerializedScriptableObject, IRoomSettings
    {
        [SerializeField, LocalizationTerm] private string nameTerm;
        [SerializeField] private UiRoomSelectionRoomPresenter roomIconPrefab;
        [SerializeField] private RoomType type = RoomType.Boss;
        [SerializeField] private Rarity rarity;
        [SerializeField] private bool hasSpawning;
        [SerializeField] private SpawnStrategyType spawnStrategy;
        [SerializeField] private bool hasReward;
        [SerializeField] private RoomRewardType reward;
        [SerializeField] private float rewardSpawnDelay;
        [SerializeField] private RoomMapSettings mapSettings;
        [SerializeField] private BaseRoomLayout roomLayout;
        [SerializeField] private List<EnemyType> initialEnemies;
        [SerializeField, SoundGroupWrapper] private string bossMusic;

        public string Name => VelravexLocalization.GetTranslation(nameTerm);
        public UiRoomSelectionRoomPresenter RoomIconPrefab => roomIconPrefab;
        public RoomType Type => type;
        public bool HasSpawning => hasSpawning;
        public SpawnStrategyType SpawnStrategy => spawnStrategy;
        public bool HasReward => hasReward;
        public RoomRewardType Reward => reward;
        public Rarity Rarity => rarity;
        public float RewardSpawnDelay => rewardSpawnDelay;
        public RoomMapSettings MapSettings => mapSettings;

        /// <summary>
        /// A boss room is always this exact room.
        /// </summary>
        public bool IsRandom => false;

        public BaseRoomLayout RoomLayout => roomLayout;
        public IReadOnlyList<EnemyType> InitialEnemies => initialEnemies;

        /// <summary>
        /// Empty means the common boss battle music.
        /// </summary>
        public string BossMusic => bossMusic;

        public IRoomSettings GetInstance(List<IRoomSettings> possibleRooms) => this;
    }
}
