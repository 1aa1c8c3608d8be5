/*
 * Settings row whose confirm action opens the controls overlay on the settings view; its
 * show-button hint appears only while the row is highlighted.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiSettingsControlsButtonElement : UiSettingsBasicElement
    {
        [SerializeField] private GameObject showButton;
        [SerializeField] private UiSettingsView settingsView;

        public override void Init()
        {
            base.Init();
    
            showButton.SetActive(false);
        }

        public override void SetVisited()
        {
            base.SetVisited();
            showButton.SetActive(true);
        }

        public override void SetNotVisited()
        {
            base.SetNotVisited();
            showButton.SetActive(false);
        }

        public override void ToggleOption()
        {
            base.ToggleOption();
            // UiSettingsView.ShowControls sets HasControlsVisible, which makes the presenter
            // ignore other menu input until the overlay is hidden.
            settingsView.ShowControls();
        }
    }
}
