/*
 * Fills one info panel for a character class: the class name, a weapon row and a special item row.
 * Both rows are built from catalogs on the state settings entity and passed as ItemViewData to
 * their element views, and the element view type decides whether the name or the description is
 * shown.
 */
using TMPro;
using UnityEngine;

namespace Velravex
{
	public class ClassSelectorInfoView : MonoBehaviour
	{
		[SerializeField] private TextMeshProUGUI className;
		[SerializeField] private ClassSelectorElementView weaponView;
		[SerializeField] private ClassSelectorElementView specialItemView;

		public void Setup(CharacterClassSettings classSettings)
		{
			className.text = classSettings.Name;

			var settings = Contexts.sharedInstance.state.settingsEntity;
			var weaponTypeKey = classSettings.Weapon;
			// Weapons and Specials are dictionaries indexed by the class's keys. The weapon's
			// detailed description comes from PlayerWeaponHelper, not from the catalog entry.
			var weaponSettings = settings.playerWeaponsCatalog.Value.Weapons[weaponTypeKey];
			var detailedSettings = PlayerWeaponHelper.GetPlayerWeaponSettings(weaponSettings);
			weaponView.Setup(new ItemViewData {icon = weaponSettings.Icon, itemDescription = detailedSettings.DetailedDescription, itemName = weaponSettings.Name, rarity = weaponSettings.Rarity});
			var specialKey = classSettings.SpecialItem;
			var specialItemSettings = settings.specialsCatalog.Value.Specials[specialKey];
			specialItemView.Setup(new ItemViewData {icon = specialItemSettings.Icon, itemDescription = specialItemSettings.Description, itemName = specialItemSettings.Name, rarity = specialItemSettings.Rarity});
		}
	}
}
