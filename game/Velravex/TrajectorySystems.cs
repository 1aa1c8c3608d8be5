namespace Velravex
{
    /// <summary>
    /// Evaluates and finishes jump trajectories.
    /// </summary>
    public sealed class TrajectorySystems : Feature
    {
        public TrajectorySystems(Contexts contexts) : base("Trajcetory")
        {
            Add(new TrajectoryEvaluateSystem(contexts));
            // Evaluate runs before finish so the last height is written before the trajectory is
            // removed.
            Add(new TrajectoryFinishSystem(contexts));
        }
    }
}
