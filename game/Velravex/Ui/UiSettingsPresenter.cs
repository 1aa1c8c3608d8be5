/*
 * Runs the settings screen: on the open signal it resets every row, locks game controls, hooks UI
 * input for the given player or for non-user input, highlights the first row and shows the view.
 * Up and down move the highlight with wrap-around, left, right and confirm go to the highlighted
 * row, and all of these are ignored while the controls overlay is open. Cancel and TryToClose
 * close the overlay first and the screen on a later press. CloseScreen undoes the opening steps,
 * unhooking input and unlocking controls under the same reason text.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Ui
{
	public class UiSettingsPresenter : UiScreenPresenter, IAnyUiSettingsListener
	{
		[SerializeField] private UiSettingsView settingsView;
		
		[SerializeField] private List<UiSettingsBasicElement> elements;
		
		private IInputUiController input;
		private int currentElementIndex = 0;

		/// <summary>
		/// Controls are disabled and enabled again under this reason, so both calls must use the
		/// same text.
		/// </summary>
		private const string LOCK_REASON = "settings-screen";

		protected override void RegisterListeners()
		{
			CreateListener().AddAnyUiSettingsListener(this);
			
			// The view gets the same element list, so its indices match currentElementIndex.
			settingsView.Init(elements);
			settingsView.Hide();
			gameObject.SetActive(false);
		}

		public void OnAnyUiSettings(UiEntity entity, GameEntity playerEntity)
		{
			// Init loads the saved values and resets each row to its plain look, so only the first
			// row is highlighted after the next steps.
			elements.ForEach(e => e.Init());

			DisableGameControlsForPlayers(LOCK_REASON);
			
			// A null player entity falls back to input that belongs to no particular user.
			input = playerEntity != null ? GetUiInputForPlayer(playerEntity.player.PlayerId, true) : GetNonUserInput();
			input.OnUiLeft += OnUiLeftInput;
			input.OnUiRight += OnUiRightInput;
			input.OnUiUp += OnUiUpInput;
			input.OnUiDown += OnUiDownInput;
			input.OnUiConfirm += OnUiConfirmInput;
			input.OnUiCancel += OnUiCancelInput;
			
			currentElementIndex = 0;
			elements[currentElementIndex].SetVisited();
			
			settingsView.Show();
			
			RegisterScreenOpen();
		}

		public override void TryToClose(out bool closed)
		{
			if (settingsView.HasControlsVisible)
			{
				settingsView.HideControls();
			}
			else
			{
				CloseScreen();
			}

			// Reported as closed in both branches, including when only the overlay was hidden.
			closed = true;
		}

		private void OnUiUpInput()
		{
			if(settingsView.HasControlsVisible) return;

			if (currentElementIndex > 0)
			{
				currentElementIndex--;
			}
			else
			{
				// Wraps from the first row to the last; with 5 rows, up from index 0 goes to 4.
				currentElementIndex = elements.Count - 1;
			}
			
			settingsView.SetElementVisited(currentElementIndex);
		}
		
		private void OnUiDownInput()
		{
			if(settingsView.HasControlsVisible) return;
			
			if (currentElementIndex < elements.Count - 1)
			{
				currentElementIndex++;
			}
			else
			{
				// Wraps from the last row back to the first.
				currentElementIndex = 0;
			}

			settingsView.SetElementVisited(currentElementIndex);
		}
		
		private void OnUiRightInput()
		{
			if(settingsView.HasControlsVisible) return;
			
			elements[currentElementIndex].NextOption();
		}
		
		private void OnUiLeftInput()
		{
			if(settingsView.HasControlsVisible) return;
			
			elements[currentElementIndex].PrevOption();
		}
		
		private void OnUiConfirmInput()
		{
			if(settingsView.HasControlsVisible) return;

			elements[currentElementIndex].ToggleOption();
		}

		private void OnUiCancelInput()
		{
			if (settingsView.HasControlsVisible)
			{
				settingsView.HideControls();
				// Marks the screen closed this frame when only the overlay is dismissed.
				UiContext.uiEntity.isUiScreenClosedThisFrame = true;
			}
			else
			{
				CloseScreen();
			}
		}

		private void CloseScreen()
		{
			if (settingsView.HasControlsVisible)
			{
				settingsView.HideControls();
			}

			EnableGameControlsForPlayers(LOCK_REASON);
			
			settingsView.Hide();
			
			// A UI pause entity is created with true whenever the screen closes.
			UiContext.CreateEntity().AddUiPause(true);
			
			// input is null when the screen was never opened, so unsubscribing is skipped;
			// clearing it lets the next open hook the handlers again.
			if (input != null)
			{
				input.OnUiLeft -= OnUiLeftInput;
				input.OnUiRight -= OnUiRightInput;
				input.OnUiUp -= OnUiUpInput;
				input.OnUiDown -= OnUiDownInput;
				input.OnUiConfirm -= OnUiConfirmInput;
				input.OnUiCancel -= OnUiCancelInput;
				input = null;
			}
			
			RegisterScreenClose();
		}
	}
}
