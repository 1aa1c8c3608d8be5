/*
 * Settings slider that changes the volume of one audio type in fixed steps. Init loads the saved
 * value into the slider, and each step saves the new volume through the settings service and plays
 * a feedback sound.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiSettingsAudioSliderElement : UiSettingsSliderElement
    {
        [SerializeField] protected float changeIncrement;
        [SerializeField] private AudioType type;
        [SerializeField, SoundGroupWrapper] private string onChangeSound;

        public override void Init()
        {
            base.Init();
            
            Value = SettingsService.SavedSettings.volumeValues[type];
        }

        public override void NextOption()
        {
            // Steps happen only below 1; a step past the slider's maximum is clamped by the Unity
            // Slider itself.
            if (Value < 1.0f)
            {
                Value += changeIncrement;
                SettingsService.SetVolume(type, Value);
                AudioWrapper.PlaySound(onChangeSound);
            }
        }
        
        public override void PrevOption()
        {
            // Likewise steps down happen only above 0, and the slider clamps to its minimum.
            if (Value > 0.0f)
            {
                Value -= changeIncrement;
                SettingsService.SetVolume(type, Value);
                AudioWrapper.PlaySound(onChangeSound);
            }
        }
        
        public override void ToggleOption()
        {

        }
    }
}
