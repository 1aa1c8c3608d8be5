namespace Velravex
{
    /// <summary>
    /// One field of an analytics event and its value.
    /// </summary>
    public class EventDescription
    {
        public readonly EventDescriptionField eventDescriptionField;
        public readonly string description;

        public EventDescription(EventDescriptionField eventDescriptionField, string description)
        {
            this.eventDescriptionField = eventDescriptionField;
            this.description = description;
        }
    }
}
