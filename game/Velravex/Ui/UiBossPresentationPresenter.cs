/*
 * Plays the boss intro. A UiBossPresentation event locks player game controls under LOCK_REASON,
 * looks up the enemy's settings by type, and shows the view with name, rank and image plus a
 * sound. When the view reports its animation done, the view hides, the same lock reason is
 * released, and a game entity flagged isBossPresentationFinished is created.
 */
using System;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiBossPresentationPresenter : UiPresenter, IAnyUiBossPresentationListener
    {
        /// <summary>
        /// The same string must be passed to both Disable and Enable for the lock to be lifted.
        /// </summary>
        private const string LOCK_REASON = "boss-presentation";
        
        [SerializeField] private UiBossPresentationView view;
        [SerializeField, SoundGroupWrapper] private string bossPresentationSound;
        
        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiBossPresentationListener(this);
        }

        private void Start()
        {
            view.OnAnimationDone += OnAnimationDone;
        }

        private void OnDestroy()
        {
            view.OnAnimationDone -= OnAnimationDone;
        }

        private void OnAnimationDone()
        {
            view.Hide();
            EnableGameControlsForPlayers(LOCK_REASON);
            
            Contexts.sharedInstance.game.CreateEntity().isBossPresentationFinished = true;
        }

        public void OnAnyUiBossPresentation(UiEntity entity, GameEntity bossEntity)
        {
            DisableGameControlsForPlayers(LOCK_REASON);
            
            var enemyType = bossEntity.enemy.Type;
            var settings = StateContext.settingsEntity.enemiesCatalog.Value.GetEnemySettingsByType(enemyType);
            
            view.Show(settings.EnemyName, settings.Rank, settings.PresentationImage);
            AudioWrapper.PlaySound(bossPresentationSound);
        }
    }
}
