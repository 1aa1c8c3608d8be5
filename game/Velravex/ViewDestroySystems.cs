namespace Velravex
{
    /// <summary>
    /// Runs last in a scene's systems: a destroyed perk's buff goes with it and destroyed buffs clean up, then the
    /// destroy delay, so a fading entity keeps its view.
    /// </summary>
    public sealed class ViewDestroySystems : Feature
    {
        public ViewDestroySystems(Contexts contexts) : base("ViewDestroy")
        {
            Add(new BuffDestroyWithPerkSystem(contexts));
            Add(new BuffHandleCleanupSystem(contexts));
            Add(new DestroyDelaySystem(contexts));
            Add(new ViewDestroySystem(contexts));
        }
    }
}
