namespace Velravex
{
    /// <summary>
    /// Fills the run statistics shown on the run end screens.
    /// </summary>
    public sealed class GameStatCollectorsSystems : Feature
    {
        public GameStatCollectorsSystems(Contexts contexts) : base("GameStatCollectors")
        {
            Add(new GameStatCollectEnemyFameSystem(contexts));
            Add(new GameStatCollectLikesLeftSystem(contexts));
        }
    }
}
