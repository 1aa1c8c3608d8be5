/*
 * Keeps one player's health view in step with the game. Setup stores the player id and draws at
 * once; after that, each health UI event redraws only if it concerns that player, passing current
 * and max health and the protection count to the view.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiPlayerHealthPresenter : UiPresenter, IAnyUiPlayerHealthListener
    {
        [SerializeField]
        private UiPlayerHealthView healthView;

        /// <summary>
        /// Starts at -1, which matches none of the ids used as HUD list indexes, so events before
        /// Setup fall through the id check.
        /// </summary>
        private int playerId = -1;

        protected override void Awake()
        {
            CreateListener()
                .AddAnyUiPlayerHealthListener(this);
        }

        public void Setup(GameEntity playerEntity)
        {
            playerId = playerEntity.player.PlayerId;
            Refresh(playerEntity);
        }

        public void OnAnyUiPlayerHealth(UiEntity entity, GameEntity playerEntity)
        {
            Refresh(playerEntity);
        }

        private void Refresh(GameEntity playerEntity)
        {
            if (playerEntity.player.PlayerId != playerId)
            {
                return;
            }
            
            var healthCurrent = playerEntity.healthCurrent.Value;
            var healthMax = playerEntity.healthMax.Value;
            var protectionsCount = ProtectionHelper.GetProtectionAmount(playerEntity);
            healthView.Refresh(healthCurrent, healthMax, protectionsCount);
        }
    }
}
