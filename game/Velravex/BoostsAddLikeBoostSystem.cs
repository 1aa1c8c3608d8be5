/*
 * Grants the like-multiplier boost by creating a separate entity that carries the boost settings'
 * multiplier; the player entity itself is not referenced.
 */
namespace Velravex
{
	public class BoostsAddLikeBoostSystem : BoostsHandleBoostSystem<BoostSettings>
	{
		public BoostsAddLikeBoostSystem(Contexts contexts) : base(contexts)
		{
		}

		protected override BoostType BoostType => BoostType.LikeMultiplier;

		protected override void AddBoost(GameEntity playerEntity, BoostSettings settings)
		{
			Contexts.sharedInstance.game.CreateEntity().AddBoostLikeMultiplier(settings.ValueMultiplier);
		}
	}
}
