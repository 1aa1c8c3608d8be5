/*
 * Settings for one room: name, icon prefab, room type, spawning and its strategy, reward, its
 * type, rarity and spawn delay, and map settings.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Velravex.Ui;

namespace Velravex {
    public interface IRoomSettings {
        string Name { get; }
        UiRoomSelectionRoomPresenter RoomIconPrefab { get; }
        RoomType Type { get; }

        bool HasSpawning { get; }
        SpawnStrategyType SpawnStrategy { get; }
        bool HasReward { get; }
        RoomRewardType Reward { get; }
        Rarity Rarity { get; }
        float RewardSpawnDelay { get; }
        RoomMapSettings MapSettings { get; }

        /// <summary>
        /// Receives the list of possible rooms and returns one IRoomSettings to use; IsRandom is
        /// exposed alongside.
        /// </summary>
        IRoomSettings GetInstance (List<IRoomSettings> possibleRooms);
        bool IsRandom { get; }
    }
}
