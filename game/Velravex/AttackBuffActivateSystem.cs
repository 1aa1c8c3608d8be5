/*
 * Abstract reactive base that collects game entities whose Attack component was added and keeps
 * only those still having it; subclasses supply Execute.
 */
using Entitas;

namespace Velravex
{
	public abstract class AttackBuffActivateSystem : ReactiveSystem<GameEntity>
	{
		protected AttackBuffActivateSystem(Contexts contexts) : base(contexts.game)
		{
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(GameMatcher.Attack.Added());
		}

		protected override bool Filter(GameEntity entity)
		{
			return entity.hasAttack;
		}
	}
}
