using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// One level of a special item. SpecialFactory picks the handler by the concrete type; the use
    /// limit and restriction apply to every special.
    /// </summary>
    public abstract class SpecialLevelSettings : SerializedScriptableObject
    {
        [SerializeField] private int useLimit;
        [OdinSerialize] private UseRestriction useRestriction;

        /// <summary>
        /// Number of uses the special starts with.
        /// </summary>
        public int UseLimit => useLimit;

        /// <summary>
        /// Null means only the global specials cooldown applies.
        /// </summary>
        public UseRestriction UseRestriction => useRestriction;

        /// <summary>
        /// Value put into LevelDescription.
        /// </summary>
        public abstract decimal MainParameter { get; }

        /// <summary>
        /// Value put into LevelDescriptionSecondary; specials with a single stat keep zero.
        /// </summary>
        public virtual decimal SecondaryParameter => decimal.Zero;
    }
}
