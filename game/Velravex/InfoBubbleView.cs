using TMPro;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Speech bubble over a shop stand naming the kind of item on sale.
    /// </summary>
    public class InfoBubbleView : MonoBehaviour
    {
        [SerializeField] private TextMeshPro typeText;

        /// <summary>
        /// Shows the translation of the item type's localisation term.
        /// </summary>
        public void UpdateTypeText(string typeTerm)
        {
            typeText.text = VelravexLocalization.GetTranslation(typeTerm);
        }
    }
}
