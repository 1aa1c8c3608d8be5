/*
 * Shows one HUD per active player. Awake hides every HUD, and each players event hides them all
 * again before showing and setting up the HUD at each listed player's id.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiPlayersHudsPresenter : UiPresenter
        , IAnyUiPlayersHudsListener
    {
        [SerializeField]
        private List<UiPlayerHudPresenter> playersHud;
            
        protected override void Awake()
        {
            base.Awake();
            foreach (var hud in  playersHud)
            {
                hud.gameObject.SetActive(false);
            }
            CreateListener()
                .AddAnyUiPlayersHudsListener(this);
        }

        public void OnAnyUiPlayersHuds(UiEntity entity, List<GameEntity> playersEntities)
        {
            playersHud.ForEach(h => h.gameObject.SetActive(false));
            foreach (var playerEntity in playersEntities)
            {
                // PlayerId is used directly as the list index, so ids must lie between 0 and the
                // HUD count minus one, or the indexer throws.
                var index = playerEntity.player.PlayerId;
                playersHud[index].gameObject.SetActive(true);
                playersHud[index].Setup(playerEntity);
            }
        }
    }
}
