/*
 * Detail panel for the bonus being visited. Refresh redraws the icon, name, description and cost,
 * and points the embedded hint at the bonus's action. It also shows the tip that fits the state
 * and swaps in the locked part for content-locked bonuses.
 */
namespace Velravex.Ui
{
	using I2.Loc;
	using TMPro;
	using UnityEngine;

	public class UiSponsorsBonusDescriptionView : MonoBehaviour
	{
		[SerializeField] private GameObject unlockedContentPart;
		[SerializeField] private GameObject lockedContentPart;
		[SerializeField] private UiSponsorBonusView sponsorIcon;
		[SerializeField] private TextMeshProUGUI nameText;
		[SerializeField] private TextMeshProUGUI descriptionText;
		[SerializeField] private TextHintView descriptionHint;
		[SerializeField, LocalizationTerm("")] private string costLocalizationTerm;
		[SerializeField] private TextMeshProUGUI costText;
		[SerializeField] private GameObject activateTip;
		[SerializeField] private GameObject dropTip;
		[SerializeField] private GameObject trophiesNeededTip;
		[SerializeField] private GameObject activateOtherTip;

		public void Refresh(SponsorBonusLevelSettings bonusSettings, BonusState bonusState)
		{
			sponsorIcon.Setup(bonusSettings);
			// The panel icon is never drawn as selected.
			sponsorIcon.SetState(bonusState, false);
			nameText.text = bonusSettings.Settings.DisplayName;
			descriptionText.text = bonusSettings.Settings.Description;
			
			// A cost of 5 becomes <color="white">5, which fills the term's first placeholder.
			var coloredCostText = $"<color=\"white\">{bonusSettings.BonusCost}";
			costText.text = string.Format(VelravexLocalization.GetTranslation(costLocalizationTerm, defaultIfNotExists: false), coloredCostText);

			// Without a hint action, the hint keeps whatever action it had before.
			if (bonusSettings.Settings.HasHintAction)
			{
				descriptionHint.SetNewAction(bonusSettings.Settings.HintAction);
			}
			
			RefreshTooltip(bonusState);
			
			// Content lock is read from the settings, not from bonusState.
			bool locked = bonusSettings.Settings.IsContentLocked;
			unlockedContentPart.SetActive(!locked);
			lockedContentPart.SetActive(locked);
		}

		private void RefreshTooltip(BonusState bonusState)
		{
			// Each of the four listed states shows exactly one tip.
			dropTip.SetActive(bonusState == BonusState.ACTIVATED);
			activateTip.SetActive(bonusState == BonusState.BUYABLE_CAN_AFFORD);
			trophiesNeededTip.SetActive(bonusState == BonusState.BUYABLE_CANNOT_AFFORD);
			activateOtherTip.SetActive(bonusState == BonusState.LOCKED);
		}
	}
}
