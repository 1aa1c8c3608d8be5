namespace Velravex
{
    /// <summary>
    /// Perk dispensers appear when the room is completed, lock on the one player who wants them (or start a
    /// fight between several), then hand out their perk.
    /// </summary>
    public sealed class PerkAwarderSystems : Feature
    {
        public PerkAwarderSystems(Contexts contexts) : base("PerkAwarder")
        {
            Add(new PerkAwarderOpenContainerSystem(contexts));
            Add(new PerkAwarderCollectInterestedActorsSystem(contexts));
            Add(new PerkAwarderResolveSystem(contexts));
        }
    }
}
