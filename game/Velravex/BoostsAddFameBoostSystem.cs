/*
 * Grants the fame-multiplier boost by creating a separate entity that carries the boost settings'
 * multiplier; the player entity itself is not referenced.
 */
namespace Velravex
{
	public class BoostsAddFameBoostSystem : BoostsHandleBoostSystem<BoostSettings>
	{
		public BoostsAddFameBoostSystem(Contexts contexts) : base(contexts)
		{
		}

		protected override BoostType BoostType => BoostType.FameMultiplier;

		protected override void AddBoost(GameEntity playerEntity, BoostSettings settings)
		{
			Contexts.sharedInstance.game.CreateEntity().AddBoostFameMultiplier(settings.ValueMultiplier);
		}
	}
}
