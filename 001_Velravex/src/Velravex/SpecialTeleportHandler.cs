namespace Velravex
{
    /// <summary>
    /// The teleport special. Its settings carry nothing and no code in this project names where it teleports to, so it cannot be used.
    /// </summary>
    public class SpecialTeleportHandler : BaseSpecialHandler
    {
        private readonly SpecialTeleportSettings settings;

        public SpecialTeleportHandler(SpecialTeleportSettings settings)
        {
            this.settings = settings;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity) => false;
    }
}
