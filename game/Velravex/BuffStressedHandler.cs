namespace Velravex
{
    /// <summary>
    /// Marks the owner as stressed; the settings carry nothing and no code in this project reads the state, so the buff has no effect of its own.
    /// </summary>
    public class BuffStressedHandler : BuffHandler
    {
        private readonly BuffStressedSettings buffSettings;

        public BuffStressedHandler(GameEntity buffEntity, BuffStressedSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }
    }
}
