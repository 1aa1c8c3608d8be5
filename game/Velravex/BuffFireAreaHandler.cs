/*
 * Gives each new attack a fire area aimed at the team opposite its own. If the attack already
 * carries a fire area, the two are first merged through MergeToBest.
 */
namespace Velravex
{
	public class BuffFireAreaHandler : BuffHandler
	{
		private readonly BuffFireAreaSettings buffSettings;

		public BuffFireAreaHandler(GameEntity buffEntity, BuffFireAreaSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleNewAttackCreated(GameEntity attackEntity)
		{
			var fireAreaData = buffSettings.FireAreaData;
			if (attackEntity.hasFireArea)
			{
				fireAreaData = fireAreaData.MergeToBest(attackEntity.fireArea.Value);
			}
			
			attackEntity.ReplaceFireArea(fireAreaData, attackEntity.team.Value.Opposite());
		}
	}
}
