/*
 * Groups one player's HUD. Setup records the player id and hands the same player entity to the
 * health, weapons, avatar and special presenters, so each draws that player at once; the health,
 * weapons and special presenters also keep the id to filter later events.
 */
using Velravex.Ui.Avatar;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiPlayerHudPresenter : UiPresenter
    {
        [SerializeField]
        private UiPlayerHealthPresenter healthPresenter;

        [SerializeField]
        private UiPlayerWeaponsPresenter weaponsPresenter;

        [SerializeField]
        private UiPlayerAvatarPresenter avatarPresenter;

        [SerializeField]
        private UiPlayerSpecialPresenter specialPresenter;

        private int playerId;

        protected override void Awake()
        {
            
        }

        public void Setup(GameEntity playerEntity)
        {
            playerId = playerEntity.player.PlayerId;
            healthPresenter.Setup(playerEntity);
            weaponsPresenter.Setup(playerEntity);
            avatarPresenter.Setup(playerEntity);
            specialPresenter.Setup(playerEntity);
        }
    }
}
