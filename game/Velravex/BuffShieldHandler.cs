/*
 * Each time the owning actor enters a room, adds one point of temporary protection and keeps the
 * persistent part. For example, 2 persistent and 0 temporary becomes 2 and 1.
 */
namespace Velravex
{
    public class BuffShieldHandler : BuffHandler
    {
        private readonly BuffShieldSettings buffSettings;

        public BuffShieldHandler(GameEntity buffEntity, BuffShieldSettings buffSettings) : base(buffEntity) => 
            this.buffSettings = buffSettings;

        public override void HandleActorEnterRoom()
        {
            GameEntity owner = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);
            owner.ReplaceProtectionAmount(owner.protectionAmount.PersistantValue, 
                owner.protectionAmount.TemporaryValue + 1);
        }
    }
}
