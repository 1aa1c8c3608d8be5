namespace Velravex
{
    /// <summary>
    /// Meant to replace the bullets of the owner's strike attack; the settings carry nothing and no code in this project names the replacement, so the buff has no effect of its own.
    /// </summary>
    public class BuffStrikeBulletReplaceHandler : BuffHandler
    {
        private readonly BuffStrikeBulletReplaceSettings buffSettings;

        public BuffStrikeBulletReplaceHandler(GameEntity buffEntity, BuffStrikeBulletReplaceSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }
    }
}
