/*
 * When an entity's stand view link is added, sets the header animation of every linked stand
 * according to whether any new items exist.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
	public class ItemCollectionStandRefreshInitialSystem : ReactiveSystem<GameEntity>
	{
		private readonly IGroup<GameEntity> standsGroup;

		public ItemCollectionStandRefreshInitialSystem(Contexts contexts) : base(contexts.game)
		{
			standsGroup = contexts.game.GetGroup(GameMatcher.ItemCollectionStandView);
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			// Only additions trigger this system; changes to new items are handled by
			// ItemCollectionStandRefreshNewItemsSystem.
			return context.CreateCollector(GameMatcher.ItemCollectionStandView.Added());
		}

		protected override bool Filter(GameEntity entity)
		{
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			// Computed once per execution and applied to all stands, not just the newly added
			// ones.
			var any = ItemCollectionHelper.HasAnyNewItems();
			foreach (var itemCollectionStand in standsGroup)
			{
				itemCollectionStand.itemCollectionStandView.Value.SetHeaderAnimationActive(any);
			}
		}
	}
}
