/*
 * Adds growing-bullet state, built fresh from the buff's base data, to each new attack.
 */
namespace Velravex
{
	public class BuffGrowingBulletsHandler : BuffHandler
	{
		private readonly BuffGrowingBulletsSettings buffSettings;
		
		public BuffGrowingBulletsHandler(GameEntity buffEntity, BuffGrowingBulletsSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleNewAttackCreated(GameEntity attackEntity)
		{
			// Creating a new data object for each attack keeps each bullet's growth progress
			// separate.
			attackEntity.AddGrowingBullet(new GrowingBulletData(buffSettings.GrowingBulletData));
		}
	}
}
