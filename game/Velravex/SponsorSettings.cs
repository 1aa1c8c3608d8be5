/*
 * Sponsor asset holding its type, an icon, a display name used as is without translation, and a
 * read-only list of bonus tiers, each a cost paired with a bonus asset.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public class SponsorSettings : SerializedScriptableObject
    {
        [SerializeField] private SponsorType sponsorType;
        [SerializeField] private Sprite icon;
        [SerializeField] private string displayName;
        [SerializeField] private List<SponsorBonusLevelSettings> tiers;

        public SponsorType SponsorType => sponsorType;

        public Sprite Icon => icon;

        public string DisplayName => displayName;

        public IReadOnlyList<SponsorBonusLevelSettings> Tiers => tiers;
    }
}
