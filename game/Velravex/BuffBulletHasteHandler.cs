/*
 * On creation, spawns an entity holding the buff's bullet speed multiplier for the buff owner's
 * id. That entity is owned by the buff itself and marked to be destroyed together with its owner.
 */
namespace Velravex
{
	public class BuffBulletHasteHandler : BuffHandler
	{
		private readonly BuffBulletHasteSettings buffSettings;

		public BuffBulletHasteHandler(GameEntity buffEntity, BuffBulletHasteSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleBuffCreated()
		{
			var entity = GameContext.CreateEntity();
			entity.AddBulletSpeedMultiplier(buffSettings.Multiplier, BuffEntity.owner.OwnerId);
			
			entity.AddOwner(BuffEntity.id.value);
			entity.isDestroyOnOwnerDestroyed = true;
		}
	}
}
