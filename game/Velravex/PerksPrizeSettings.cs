using System;

namespace Velravex
{
    /// <summary>
    /// Prize of a perk room. SponsorExtraPerkMachine is set at run time from the sponsor bonus.
    /// </summary>
    [Serializable]
    public class PerksPrizeSettings : PrizeSettings
    {
        [NonSerialized] private int sponsorExtraPerkMachine;

        public int SponsorExtraPerkMachine
        {
            get => sponsorExtraPerkMachine;
            set => sponsorExtraPerkMachine = value;
        }
    }
}
