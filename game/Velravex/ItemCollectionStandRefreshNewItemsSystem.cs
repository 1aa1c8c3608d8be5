/*
 * Reacts to NewItemsChanged marker entities in the state context. It reapplies the new-items flag
 * to every stand's header animation, then marks the markers destroyed so each change is handled
 * once.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
	public class ItemCollectionStandRefreshNewItemsSystem : ReactiveSystem<StateEntity>
	{
		private readonly IGroup<GameEntity> standsGroup;

		public ItemCollectionStandRefreshNewItemsSystem(Contexts contexts) : base(contexts.state)
		{
			standsGroup = contexts.game.GetGroup(GameMatcher.ItemCollectionStandView);
		}

		protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
		{
			// Without an explicit event, the collector reacts to additions.
			return context.CreateCollector(StateMatcher.NewItemsChanged);
		}

		protected override bool Filter(StateEntity entity)
		{
			return true;
		}

		protected override void Execute(List<StateEntity> entities)
		{
			var any = ItemCollectionHelper.HasAnyNewItems();
			foreach (var itemCollectionStand in standsGroup)
			{
				itemCollectionStand.itemCollectionStandView.Value.SetHeaderAnimationActive(any);
			}

			// Several markers in one execution still cause a single refresh, and every one of them
			// is destroyed.
			foreach (var entity in entities)
			{
				entity.isDestroyed = true;
			}
		}
	}
}
