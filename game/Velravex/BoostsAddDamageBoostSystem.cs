/*
 * Grants the damage-multiplier boost to a newly added player as a damage amplifier buff, built
 * from the boost settings' multiplier and owned by that player's id.
 */
namespace Velravex
{
	public class BoostsAddDamageBoostSystem : BoostsHandleBoostSystem<BoostSettings>
	{
		public BoostsAddDamageBoostSystem(Contexts contexts) : base(contexts)
		{
		}

		protected override BoostType BoostType => BoostType.DamageMultiplier;

		protected override void AddBoost(GameEntity playerEntity, BoostSettings settings)
		{
			var buffSettings = new BuffDamageAmplifierSettings(new DamageAmplifierData(settings.ValueMultiplier));
			Contexts.sharedInstance.game.buffFactory.Value.CreateBuff(buffSettings, playerEntity.id.value);
		}
	}
}
