namespace Velravex
{
    /// <summary>
    /// When the owner dies an enemy of the buff's type spawns where it fell.
    /// </summary>
    public class BuffSpawnEnemyHandler : BuffHandler
    {
        private readonly BuffSpawnEnemySettings buffSettings;

        public BuffSpawnEnemyHandler(GameEntity buffEntity, BuffSpawnEnemySettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleOwnerDead()
        {
            var owner = Owner;
            if (owner != null && owner.hasPosition)
            {
                SpawningHelper.CreateSpawning(owner.position.Value, buffSettings.EnemyType);
            }
        }
    }
}
