/*
 * Toggle row for vibration that loads the saved flag on Init and saves the new flag after each
 * flip.
 */
namespace Velravex.Ui
{
    public class UiSettingsVibrationToggleElement : UiSettingsToggleElement
    {
        public override void Init()
        {
            base.Init();
            
            IsOn = SettingsService.SavedSettings.isVibrationOn;
        }

        public override void ToggleOption()
        {
            base.ToggleOption();
            SettingsService.SetVibrationOn(IsOn);
        }        
    }
}
