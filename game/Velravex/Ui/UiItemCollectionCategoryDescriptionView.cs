using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Header of an item collection tab: the category's icon, name and unlocked-items count.
    /// </summary>
    public class UiItemCollectionCategoryDescriptionView : MonoBehaviour
    {
        [SerializeField] private Image icon;
        [SerializeField] private TextMeshProUGUI nameText;
        [SerializeField] private TextMeshProUGUI unlockedItemsText;

        public void Refresh(Sprite categoryIcon, string categoryName, string unlockedItems)
        {
            icon.sprite = categoryIcon;
            nameText.text = categoryName;
            unlockedItemsText.text = unlockedItems;
        }
    }
}
