/*
 * Settings for the big medkit special; its main parameter reports UseLimit from the base settings.
 */
using Sirenix.Serialization;

namespace Velravex
{
    public class SpecialBigMedkitSettings : SpecialLevelSettings
    {
        [OdinSerialize] private SpecialBigMedkitData bigMedkitData;
        
        public SpecialBigMedkitData BigMedkitData => bigMedkitData;

        public override decimal MainParameter => UseLimit;
    }
}
