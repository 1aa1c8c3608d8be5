/*
 * World-space display for one class selector with three info panels: regular, content-locked and
 * detailed. Setup fills all three panels from the class settings and remembers whether the class
 * is locked. Each OnShow from the interactable view resets the panels to regular or locked, and
 * the alternative interaction switches between regular and detailed.
 */
using TMPro;
using UnityEngine;

namespace Velravex
{
	public class ClassSelectorView : MonoBehaviour
	{
		[SerializeField] private TextMeshPro              classNameText;
		[SerializeField] private ClassSelectorInfoView regularInfoView;
		[SerializeField] private ClassSelectorInfoView contentLockedInfoView;
		[SerializeField] private ClassSelectorInfoView detailedInfoView;
		[SerializeField] private BasicAnimatedInteractableView interactableView;

		private bool detailsVisible;
		private bool isContentLocked;

		private void Start()
		{
			// Paired with the unsubscribe in OnDestroy.
			interactableView.OnShow += ResetDescriptions;
		}

		private void OnDestroy()
		{
			interactableView.OnShow -= ResetDescriptions;
		}

		public void Setup(CharacterClassSettings classSettings)
		{
			isContentLocked = classSettings.IsContentLocked;
			classNameText.text = classSettings.Name;
			regularInfoView.Setup(classSettings);
			contentLockedInfoView.Setup(classSettings);
			detailedInfoView.Setup(classSettings);
		}

		public void DoConfirmation()
		{
			interactableView.DoBumpAnimation();
		}

		public void ToggleDescriptions()
		{
			if (isContentLocked)
			{
				return;
			}
			// This swaps only the regular and detailed panels. The locked panel keeps the state
			// ResetDescriptions gave it, and a reset always starts again from the regular panel.
			detailsVisible = !detailsVisible;
			regularInfoView.gameObject.SetActive(!detailsVisible);
			detailedInfoView.gameObject.SetActive(detailsVisible);
		}

		private void ResetDescriptions()
		{
			detailsVisible = false;
			regularInfoView.gameObject.SetActive(!isContentLocked);
			contentLockedInfoView.gameObject.SetActive(isContentLocked);
			detailedInfoView.gameObject.SetActive(false);
		}
	}
}
