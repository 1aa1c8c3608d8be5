/*
 * Settings row whose value is the Unity Slider's value.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiSettingsSliderElement : UiSettingsBasicElement
    {
        [SerializeField] protected Slider slider;

        protected float Value
        {
            get => slider.value;
            set => slider.value = value;
        }
    }
}
