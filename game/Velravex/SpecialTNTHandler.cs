namespace Velravex
{
    /// <summary>
    /// The TNT special. Its settings carry nothing and no code in this project names what it does, so it cannot be used.
    /// </summary>
    public class SpecialTNTHandler : BaseSpecialHandler
    {
        private readonly SpecialTntSettings settings;

        public SpecialTNTHandler(SpecialTntSettings settings)
        {
            this.settings = settings;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity) => false;
    }
}
