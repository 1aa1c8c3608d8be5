/*
 * Gives every attack created under this buff an affecting area. When the attack already has one,
 * the buff's area is first merged with it through MergeToBest.
 */
namespace Velravex
{
	public class BuffAoeHandler : BuffHandler
	{
		private readonly BuffAoeSettings buffSettings;

		public BuffAoeHandler(GameEntity buffEntity, BuffAoeSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleNewAttackCreated(GameEntity attackEntity)
		{
			var affectingAreaData = buffSettings.AffectingAreaData;
			if (attackEntity.hasAffectingArea)
			{
				affectingAreaData = affectingAreaData.MergeToBest(attackEntity.affectingArea.Value);
			}
			
			attackEntity.ReplaceAffectingArea(affectingAreaData);
		}
	}
}
