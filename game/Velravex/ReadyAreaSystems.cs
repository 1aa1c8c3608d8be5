namespace Velravex
{
    /// <summary>
    /// The ready area is set up, counts the players inside, waits while all of them stay in, then opens the
    /// level selection.
    /// </summary>
    public sealed class ReadyAreaSystems : Feature
    {
        public ReadyAreaSystems(Contexts contexts) : base("ReadyArea")
        {
            Add(new ReadyAreaCreateSystem(contexts));
            Add(new AreaOfInterestRefreshSystem(contexts));
            Add(new ReadyAreaCheckAllReadySystem(contexts));
            Add(new ReadyAreaCountdownSystem(contexts));
            Add(new ReadyAreaOpenLevelsSelectionSystem(contexts));
        }
    }
}
