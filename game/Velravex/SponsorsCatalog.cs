/*
 * Settings asset mapping each sponsor type to its sponsor asset; registering adds it to the
 * settings entity as the SponsorsCatalog component.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    public class SponsorsCatalog : StateSettings
    {
        [SerializeField] private Dictionary<SponsorType, SponsorSettings> sponsors;

        public IReadOnlyDictionary<SponsorType, SponsorSettings> Sponsors => sponsors;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddSponsorsCatalog(this);
        }
    }
}
