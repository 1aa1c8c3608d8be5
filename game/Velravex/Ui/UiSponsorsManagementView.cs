/*
 * Holds one tiers column per sponsor, in the order given to Setup, and forwards the visited bonus
 * to the description panel.
 */
namespace Velravex.Ui
{
	using System.Collections.Generic;

	using UnityEngine;

	public class UiSponsorsManagementView : UiScreenView
	{
		public List<UiSponsorTiersView> ColumnViews { get; } = new List<UiSponsorTiersView>();
		
		[SerializeField] private UiSponsorsBonusDescriptionView descriptionView;
		[SerializeField] private UiSponsorTiersView tiersViewPrefab;
		[SerializeField] private Transform tiersHolder;

		public void Setup(List<SponsorSettings> sponsors)
		{
			CreateViewsIfNeeded(sponsors.Count);
			for (int i = 0; i < sponsors.Count; i++)
			{
				ColumnViews[i].Setup(sponsors[i]);
			}
		}

		public void RefreshVisitedBonus(SponsorBonusLevelSettings bonusSettings, BonusState bonusState)
		{
			descriptionView.Refresh(bonusSettings, bonusState);
		}
		
		private void CreateViewsIfNeeded(int neededCount)
		{
			// Columns are only added, so a shorter sponsor list leaves any earlier extra columns
			// as they were.
			while (ColumnViews.Count < neededCount)
			{
				var item = Instantiate(tiersViewPrefab, tiersHolder, false);
				ColumnViews.Add(item);
			}
		}
	}
}
