/*
 * Column of bonus tiles for one sponsor in a navigable grid. Setup shows the sponsor's name and
 * icon and fills one tile per tier, and the overrides let the grid walk the tiles by index.
 */
namespace Velravex.Ui
{
	using System.Collections.Generic;

	using TMPro;
	using UnityEngine;
	using UnityEngine.UI;

	public class UiSponsorTiersView : UiGridColumnView
	{
		public SponsorSettings SponsorSettings { get; private set; }
		
		public List<UiSponsorBonusView> BonusViews { get; } = new List<UiSponsorBonusView>();

		[SerializeField] private UiSponsorBonusView sponsorBonusViewPrefab;
		[SerializeField] private UiSponsorBonusView sponsorBonusViewOddPrefab;
		[SerializeField] private Image sponsorIconImage;
		[SerializeField] private TextMeshProUGUI sponsorNameText;
		
		public override int ChildCount => BonusViews.Count;

		public override Transform GetChildAtIndex(int index) => BonusViews[index].transform;

		public override bool CanVisitIndex(int i) => i >= 0 && i < BonusViews.Count;

		public void Setup(SponsorSettings settings)
		{
			SponsorSettings = settings;
			sponsorNameText.text = settings.DisplayName;
			sponsorIconImage.sprite = settings.Icon;
			SetupBonuses(settings.Tiers);
		}

		private void SetupBonuses(IReadOnlyList<SponsorBonusLevelSettings> tiers)
		{
			CreateViewsIfNeeded(tiers.Count);

			// Tiles are only ever added, so with fewer tiers than tiles the extra ones keep their
			// earlier setup.
			for (int i = 0; i < tiers.Count; i++)
			{
				BonusViews[i].Setup(tiers[i], i);
			}
		}

		private void CreateViewsIfNeeded(int neededCount)
		{
			while (BonusViews.Count < neededCount)
			{
				// The prefab alternates by position: 0, 2 and 4 use the regular prefab, and 1, 3
				// and 5 use the odd one.
				var item = Instantiate(BonusViews.Count % 2 == 0 ? sponsorBonusViewPrefab : sponsorBonusViewOddPrefab, contentRect, false);
				// Each new view goes to the end of the list, so list order matches
				// its sibling order.
				BonusViews.Add(item);
			}
		}
	}
}
