/*
 * Level settings wrapping TerminatorData, whose main parameter is the duration converted to
 * decimal.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialTerminatorSettings : SpecialLevelSettings
    {
        [SerializeField] private TerminatorData terminatorData;
        public TerminatorData TerminatorData => terminatorData;

        public override decimal MainParameter => (decimal) terminatorData.Duration;
    }
}
