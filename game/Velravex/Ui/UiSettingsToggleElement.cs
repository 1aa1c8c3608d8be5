using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Settings row holding an on/off Unity Toggle: left and right do nothing, and confirm flips
    /// the toggle.
    /// </summary>
    public class UiSettingsToggleElement : UiSettingsBasicElement
    {
        [SerializeField] protected Toggle toggle;

        protected bool IsOn
        {
            get => toggle.isOn;
            set => toggle.isOn = value;
        }

        public override void NextOption()
        {

        }
        
        public override void PrevOption()
        {

        }
        
        public override void ToggleOption()
        {
            // Subclasses call this first and then save IsOn, which by then holds the new state.
            IsOn = !IsOn;
        }
    }
}
