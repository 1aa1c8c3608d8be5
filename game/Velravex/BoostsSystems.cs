/*
 * Groups the boost systems into one feature that runs them in the order added, so boost lifetimes
 * are shortened before boosts are granted and before their effects are created or toggled.
 */
namespace Velravex
{
	public sealed class BoostsSystems : Feature
	{
		public BoostsSystems(Contexts contexts)
			: base("Boosts")
		{
			Add(new BoostsDecreaseLifeSystem(contexts));
			Add(new BoostsAddDamageBoostSystem(contexts));
			Add(new BoostsAddFameBoostSystem(contexts));
			Add(new BoostsAddLikeBoostSystem(contexts));
			Add(new BoostsShowEffectSystem(contexts));
			Add(new BoostEffectReactOnPlayerHealthDeadSystem(contexts));
			Add(new BoostEffectReactOnRoomEndSystem(contexts));
		}
	}
}
