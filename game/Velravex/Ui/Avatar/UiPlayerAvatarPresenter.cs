/*
 * Keeps one player's avatar widget in step with that player's skin face icon, colour and dead
 * state, and with the global boost effect. Awake registers the three UI listeners, reads the skins
 * catalog and shows the current boost state straight away. Setup binds the presenter to a single
 * player id and refreshes the widget. Avatar and death events for any other player are ignored.
 */
using UnityEngine;

namespace Velravex.Ui.Avatar
{
	public class UiPlayerAvatarPresenter : UiPresenter, IAnyUiPlayerAvatarListener, IAnyUiBoostRefreshListener,
		IAnyUiPlayerDeadListener
	{
		[SerializeField] UiPlayerAvatarView avatarAvatarView;
		
		private PlayerSkinsCatalog skinsCatalog;
		/// <summary>
		/// Stays -1 until Setup runs; only events whose player id equals this value update the
		/// view.
		/// </summary>
		int playerId = -1;
		
		protected override void Awake()
		{
			base.Awake();
			UiEntity uiListener = CreateListener();
			uiListener.AddAnyUiPlayerAvatarListener(this);
			uiListener.AddAnyUiBoostRefreshListener(this);
			uiListener.AddAnyUiPlayerDeadListener(this);
			skinsCatalog = StateContext.settingsEntity.playerSettings.Value.SkinsCatalog;
			RefreshBoostView();
		}

		public void Setup(GameEntity playerEntity)
		{
			this.playerId = playerEntity.player.PlayerId;
			Refresh(playerEntity);
		}

		public void OnAnyUiPlayerAvatar(UiEntity entity, GameEntity playerEntity)
		{
			Refresh(playerEntity);
		}

		private void Refresh(GameEntity playerEntity)
		{
			if (playerEntity.player.PlayerId != playerId)
				return;
            
			Color playerColor = playerEntity.playerColor.Value;
			string playerSkin = playerEntity.skinCurrent.Value;
			// Looks up the catalog entry by the current skin name. The catalog is read in Awake,
			// so Refresh depends on Awake having run first.
			Sprite playerSkinAvatar = skinsCatalog.GetDataByName(playerSkin).FaceIcon;
			avatarAvatarView.Refresh(playerSkinAvatar, playerColor);
		}

		public void OnAnyUiBoostRefresh(UiEntity entity)
		{
			RefreshBoostView();
		}

		private void RefreshBoostView()
		{
			avatarAvatarView.SetBoostEffect(BoostHelper.IsAnyActive());
		}

		public void OnAnyUiPlayerDead(UiEntity entity, GameEntity playerEntity)
		{
			int entityPlayerId = playerEntity.player.PlayerId;
			if (entityPlayerId != playerId)
				return;

			bool isDead = playerEntity.isHealthDead;
			avatarAvatarView.SetDead(isDead);
		}
	}
}
