/*
 * Base for one item row in a class panel: Setup puts the item's icon into the image, and
 * subclasses choose what goes into the text field.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex
{
	public abstract class ClassSelectorElementView : MonoBehaviour
	{
		[SerializeField] protected Image               iconImage;
		[SerializeField] protected TextMeshProUGUI text;

		public virtual void Setup(ItemViewData itemViewData)
		{
			iconImage.sprite = itemViewData.icon;
		}
	}
}
