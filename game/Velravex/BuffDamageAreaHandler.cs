/*
 * Attaches a damage area aimed at the opposite team to each new attack. If the attack already has
 * a damage area, the two are first merged through MergeToBest.
 */
namespace Velravex
{
	public class BuffDamageAreaHandler : BuffHandler
	{
		private readonly BuffDamageAreaSettings buffSettings;

		public BuffDamageAreaHandler(GameEntity buffEntity, BuffDamageAreaSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleNewAttackCreated(GameEntity attackEntity)
		{
			var damageAreaData = buffSettings.DamageAreaData;
			if (attackEntity.hasDamageArea)
			{
				damageAreaData = damageAreaData.MergeToBest(attackEntity.damageArea.Value);
			}
			
			// The target team is derived from the attack's own team, so the attack must have a
			// Team.
			attackEntity.ReplaceDamageArea(damageAreaData, attackEntity.team.Value.Opposite());
		}
	}
}
