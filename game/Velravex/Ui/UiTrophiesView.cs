/*
 * Shows the trophy count and punches the text only when the shown number changes.
 */
namespace Velravex.Ui
{
	using TMPro;

	using UnityEngine;

	public class UiTrophiesView : MonoBehaviour
	{
		[SerializeField] private TextMeshProUGUI counterText;

		public void RefreshCounter(int count)
		{
			var newText = count.ToString();

			// Repeating the same count skips the animation.
			if (newText != counterText.text)
			{
				counterText.text = newText;
				counterText.transform.DODefaultPunchScale(0.2f, 0.2f);
			}
		}
	}
}
