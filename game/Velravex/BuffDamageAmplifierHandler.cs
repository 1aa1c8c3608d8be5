/*
 * Scales the damage of each attack created under this buff by the configured multiplier, through
 * AttackHelper.
 */
namespace Velravex
{
	public class BuffDamageAmplifierHandler : BuffHandler
	{
		private readonly BuffDamageAmplifierSettings buffSettings;

		public BuffDamageAmplifierHandler(GameEntity buffEntity, BuffDamageAmplifierSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleNewAttackCreated(GameEntity attackEntity)
		{
			var damageMultiplier = buffSettings.DamageAmplifierData.DamageMultiplier;
			AttackHelper.MultiplyAttackDamage(attackEntity, damageMultiplier);
		}
	}
}
