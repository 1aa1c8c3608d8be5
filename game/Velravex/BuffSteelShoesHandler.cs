namespace Velravex
{
    /// <summary>
    /// The owner wears steel shoes while the buff lasts (floor traps do not hurt it); the buff
    /// entity carries the SteelShoes flag.
    /// </summary>
    public class BuffSteelShoesHandler : BuffHandler
    {
        private readonly BuffSteelShoesSettings buffSettings;

        public BuffSteelShoesHandler(GameEntity buffEntity, BuffSteelShoesSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleBuffCreated() => BuffEntity.isSteelShoes = true;

        public override void HandleOwnerResurrect() => HandleBuffCreated();

        public override void HandleCleanup() => BuffEntity.isSteelShoes = false;
    }
}
