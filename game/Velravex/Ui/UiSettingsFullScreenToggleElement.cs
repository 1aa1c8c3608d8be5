/*
 * Toggle row for full screen mode: it loads the saved flag on Init, applies and saves the new flag
 * each time it is flipped, and shows its apply hint only while highlighted.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiSettingsFullScreenToggleElement : UiSettingsToggleElement
    {
        [SerializeField] private GameObject applyButton;

        public override void Init()
        {
            base.Init();
            IsOn = SettingsService.SavedSettings.isFullScreen;

            applyButton.SetActive(false);
        }
        
        public override void ToggleOption()
        {
            base.ToggleOption();
            // base.ToggleOption flips IsOn first, so the new value is passed on.
            SettingsService.SetFullScreen(IsOn);
        }
        
        public override void SetVisited()
        {
            base.SetVisited();
            applyButton.SetActive(true);
        }

        public override void SetNotVisited()
        {
            base.SetNotVisited();
            applyButton.SetActive(false);
        }
    }
}
