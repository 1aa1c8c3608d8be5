namespace Velravex
{
    /// <summary>
    /// Why a health change happened. Subclasses name the kind of source; causeEntityId is the
    /// entity that caused it, or NoEntity.
    /// </summary>
    public class HealthChangeCause
    {
        public const int NoEntity = -1;

        public readonly int causeEntityId;

        /// <summary>
        /// Optional text for logs; may be null.
        /// </summary>
        public readonly string description;

        public HealthChangeCause(int causeEntityId, string description)
        {
            this.causeEntityId = causeEntityId;
            this.description = description;
        }
    }
}
