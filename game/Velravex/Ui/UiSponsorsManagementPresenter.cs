/*
 * Runs the sponsor management screen. When a UiSponsorsManagement entity appears, it reads the
 * sponsor and trophy services and the sponsor-to-tier map from state. It then builds the columns,
 * computes every tile's state and starts grid navigation for the requesting player. Clicks
 * activate the next tier or drop tiers, and every tile state is then recomputed. Closing unhooks
 * the cancel input and sends analytics for assigned and unassigned bonuses.
 */
namespace Velravex.Ui
{
	using System.Collections.Generic;
	using System.Linq;

	using Analytics;

	using Rewired;

	using UnityEngine;

	public class UiSponsorsManagementPresenter : UiGridManagementPresenter, IAnyUiSponsorsManagementListener
	{
		[SerializeField] private UiSponsorsManagementView managementView;
		
		private SponsorsService sponsorsService;
		private TrophiesService trophiesService;
		/// <summary>
		/// Maps a sponsor to its highest activated tier index; a missing sponsor counts as -1,
		/// meaning none activated.
		/// </summary>
		private Dictionary<SponsorType, int> sponsorsTiers;
		protected override string LockReason => "sponsors-screen";

		private int TrophiesAmount => trophiesService.CurrentAmount;

		protected override void RegisterListeners()
		{
			base.RegisterListeners();
			
			CreateListener()
				.AddAnyUiSponsorsManagementListener(this);
		}

		public void OnAnyUiSponsorsManagement(UiEntity entity, GameEntity requestEntity)
		{
			sponsorsService = StateContext.sponsorsService.Value;
			trophiesService = StateContext.trophiesService.Value;
			sponsorsTiers = StateContext.sponsorsTiers.Value;
			var sponsorsCatalog = StateContext.settingsEntity.sponsorsCatalog.Value;
			
			managementView.Setup(sponsorsCatalog.Sponsors.Values.ToList());

			RefreshBonusesState();
			var playerId = requestEntity.showSponsorsManagementRequest.InteractingPlayerId;
			Initialize(playerId);
			// This is subscribed on every opening, which is why CloseScreen unsubscribes.
			inputController.OnUiCancel += CloseScreen;
			
			TutorialHelper.RequestDialogueIfNeeded(TutorialDialogueType.SPONSORS_STAND);
		}

		protected override void HandleItemClicked(int sponsorIndex, int bonusIndex)
		{
			var sponsorSettings = managementView.ColumnViews[sponsorIndex].SponsorSettings;
			var sponsorType = sponsorSettings.SponsorType;
			var currentTier = sponsorsTiers.ContainsKey(sponsorType) ? sponsorsTiers[sponsorType] : -1;

			// Content-locked tiers ignore clicks entirely.
			if (sponsorSettings.Tiers[bonusIndex].Settings.IsContentLocked)
			{
				return;
			}
			
			// With current tier 2, clicking index 1 calls DropTiers with 0 and clicking index 3
			// calls IncreaseTier; clicking index 4 or higher changes nothing.
			if (bonusIndex <= currentTier)
			{
				sponsorsService.DropTiers(sponsorType, bonusIndex - 1);
				AudioWrapper.PlaySound(unassignSoundName);
			}
			
			else if (bonusIndex - currentTier == 1)
			{
				sponsorsService.IncreaseTier(sponsorType);
				AudioWrapper.PlaySound(assignSoundName);
			}

			RefreshBonusesState();
			RefreshVisitedItem(sponsorIndex, bonusIndex);
		}
		
		protected override void RefreshVisitedItem(int sponsorIndex, int bonusIndex)
		{
			var columnView = managementView.ColumnViews[sponsorIndex];
			var rowView = columnView.BonusViews[bonusIndex];
			managementView.RefreshVisitedBonus(rowView.BonusLevelSettings, rowView.BonusState);
			
			foreach (var view in managementView.ColumnViews)
			{
				view.SetCurrentlyVisitingRow(bonusIndex);
			}
			// Recomputing resets every tile's selection, so the visited tile is marked selected
			// after it.
			RefreshBonusesState();
			rowView.SetState(rowView.BonusState, isSelected: true);
		}

		private void RefreshBonusesState()
		{
			foreach (UiSponsorTiersView tiers in managementView.ColumnViews)
			{
				var type = tiers.SponsorSettings.SponsorType;
				var tier = sponsorsTiers.ContainsKey(type) ? sponsorsTiers[type] : -1;
				for (var index = 0; index < tiers.BonusViews.Count; index++)
				{
					var bonusView = tiers.BonusViews[index];
					bonusView.SetState(GetBonusState(bonusView.BonusLevelSettings, tier, index), isSelected: false);
				}
			}
		}

		private BonusState GetBonusState(SponsorBonusLevelSettings levelSettings, int sponsorTier, int index)
		{
			// Order matters: content lock wins over activation, and only the index right after the
			// current tier can be bought. With tier 1, indexes 0 and 1 are ACTIVATED, 2 is buyable
			// and 3 onward are LOCKED; with tier -1 only index 0 is buyable.
			bool alreadyActivated = index <= sponsorTier;
			bool canBeBought = index - sponsorTier == 1;
			
			if (levelSettings.Settings.IsContentLocked)
			{
				return BonusState.LOCKED;
			}

			if (alreadyActivated)
			{
				return BonusState.ACTIVATED;
			}

			if (!canBeBought)
			{
				return BonusState.LOCKED;
			}
				
			// Compares the current trophy count with the bonus cost, and an equal count counts as
			// affordable.
			if (TrophiesAmount < levelSettings.BonusCost)
			{
				return BonusState.BUYABLE_CANNOT_AFFORD;
			}
				
			return BonusState.BUYABLE_CAN_AFFORD;
		}

		protected override  void CloseScreen()
		{
			if (inputController != null)
			{
				inputController.OnUiCancel -= CloseScreen;
			}

			base.CloseScreen();
			TrackSponsors();
		}

		protected override void SetViewVisible(bool visible, bool instant)
		{
			if (visible)
			{
				managementView.Show();
			}
			else
			{
				managementView.Hide(instant);
			}
		}

		protected override List<UiGridColumnView> GetColumnViews() => managementView.ColumnViews.Cast<UiGridColumnView>().ToList();
		
		private void TrackSponsors()
		{
			var analyticsService = Contexts.sharedInstance.state.analyticsService.Value;
			var assignedSponsors = analyticsService.GetAssignedSponsors();
			var unassignedSponsors = analyticsService.GetUnassignedSponsors();

			// Sends one event per bonus type in each list, assigned ones first.
			foreach (var sponsorBonusType in assignedSponsors)
			{
				AnalyticsHelper.TrackEvent(EventName.ASSIGN_TROPHIE, new EventDescription(EventDescriptionField.BONUS_ID, sponsorBonusType.ToString()));
			}

			foreach (var sponsorBonusType in unassignedSponsors)
			{
				AnalyticsHelper.TrackEvent(EventName.UNASSIGN_TROPHIE, new EventDescription(EventDescriptionField.BONUS_ID, sponsorBonusType.ToString()));
			}
		}
	}
}
