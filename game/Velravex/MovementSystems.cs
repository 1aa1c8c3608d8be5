namespace Velravex
{
    /// <summary>
    /// The move input sets the direction first and dashes start and stop, then special moves, direction changes,
    /// the move itself, the moving mark and finally the view update.
    /// </summary>
    public sealed class MovementSystems : Feature
    {
        public MovementSystems(Contexts contexts) : base("Movement")
        {
            Add(new MovementSetDirectionFromInputSystem(contexts));
            Add(new DashProcessInputSystem(contexts));
            Add(new DashPerformSystem(contexts));
            Add(new SpecialMoveSystems(contexts));
            Add(new MovementChangeDirectionOnHitSystem(contexts));
            Add(new MovementMoveSystem(contexts));
            Add(new MovementMarkAsMovingSystem(contexts));
            Add(new MovementUpdateViewSystem(contexts));
        }
    }
}
