/*
 * Creates player entities either from settings and a player id or from settings plus a PlayerData
 * snapshot, and turns attack aiming on or off for an entity.
 */
using UnityEngine;

namespace Velravex {
    public interface IPlayerFactory {
        GameEntity CreatePlayer(PlayerSettings playerSettings, int playerId, bool isControllable = true); //controllable true is the default value
        GameEntity CreatePlayer(PlayerSettings playerSettings, PlayerData playerData);

        /// <summary>
        /// Applies to an already created entity, so call it after one of the CreatePlayer
        /// overloads.
        /// </summary>
        void SetAttackAimingEnabled(GameEntity entity, bool enabled);
    }
}
