namespace Velravex
{
    /// <summary>
    /// Height drops first; affecting and destroying react to the completed fall.
    /// </summary>
    public sealed class FallingSystems : Feature
    {
        public FallingSystems(Contexts contexts) : base("Falling")
        {
            Add(new FallingUpdateHeightSystem(contexts));
            Add(new FallingAffectOnCompletedSystem(contexts));
            Add(new FallingDestroyOnCompletedSystem(contexts));
        }
    }
}
