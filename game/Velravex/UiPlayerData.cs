/*
 * Snapshot of player ids for end screens, built from a group of player entities.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex {
    public struct UiPlayerData {
        public List<int> players;

        public static UiPlayerData FromPlayersGroup(IGroup<GameEntity> playersGroup) {
            // ToList builds a new list, so later group changes don't alter the snapshot.
            return new UiPlayerData {
                players = playersGroup.GetEntities()
                    .Select(x => x.player.PlayerId)
                    .ToList()
            };
        }
    }
}
