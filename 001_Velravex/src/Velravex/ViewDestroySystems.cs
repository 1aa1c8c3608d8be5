namespace Velravex
{
    /// <summary>
    /// Runs last in a scene's systems: the destroy delay first, so a fading entity keeps its view.
    /// </summary>
    public sealed class ViewDestroySystems : Feature
    {
        public ViewDestroySystems(Contexts contexts) : base("ViewDestroy")
        {
            Add(new DestroyDelaySystem(contexts));
            Add(new ViewDestroySystem(contexts));
        }
    }
}
