namespace Velravex
{
    /// <summary>
    /// The robot special. Its settings carry nothing (no robot to summon), so it cannot be used.
    /// </summary>
    public class SpecialSpawnRobotHandler : BaseSpecialHandler
    {
        private readonly SpecialSpawnRobotSettings settings;

        public SpecialSpawnRobotHandler(SpecialSpawnRobotSettings settings)
        {
            this.settings = settings;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity) => false;
    }
}
