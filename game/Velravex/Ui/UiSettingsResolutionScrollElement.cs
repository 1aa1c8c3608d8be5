/*
 * Resolution row: it lists Screen.resolutions, starts at the saved resolution index and saves the
 * picked resolution, showing its apply hint only while highlighted.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiSettingsResolutionScrollElement : UiSettingsItemScrollElement<Resolution>
    {
        [SerializeField] private GameObject applyButton;

        public override void Init()
        {
            base.Init();
            
            applyButton.SetActive(false);
        }

        protected override List<Resolution> CreateOptionItems()
        {
            return Screen.resolutions.ToList();
        }

        protected override int FindCurrentIndex(List<Resolution> items)
        {
            // The saved index is used directly as a position in Screen.resolutions, so it depends
            // on that list keeping the same order.
            return SettingsService.SavedSettings.resolutionIndex;
        }

        protected override void PickOption(Resolution item)
        {
            SettingsService.SetResolution(item);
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
