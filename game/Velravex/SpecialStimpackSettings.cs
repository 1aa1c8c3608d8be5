using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Stimpack special: boosts its user for a while.
    /// </summary>
    public class SpecialStimpackSettings : SpecialLevelSettings
    {
        [SerializeField] private StimpackData stimpackData;

        public StimpackData StimpackData => stimpackData;

        /// <summary>
        /// The boost duration is reported.
        /// </summary>
        public override decimal MainParameter => (decimal)stimpackData.Duration;
    }
}
