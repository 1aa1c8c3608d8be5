/*
 * Sets each new attack's projectile size to the buff's configured size, overwriting any size the
 * attack already had.
 */
namespace Velravex
{
	public class BuffBigBulletsHandler : BuffHandler
	{
		private readonly BuffBigBulletSettings buffSettings;

		public BuffBigBulletsHandler(GameEntity buffEntity, BuffBigBulletSettings settings) : base(buffEntity)
		{
			buffSettings = settings;
		}

		public override void HandleNewAttackCreated(GameEntity attackEntity)
		{
			attackEntity.ReplaceProjectileSize(buffSettings.Size);
		}
	}
}
