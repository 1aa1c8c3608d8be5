/*
 * When a shop room receives its list of stands, fills the stands with items to sell and creates an
 * interactable entity for each stand that gets items. All stand views are hidden first, and each
 * stand's queue is built from one inner list of elements. Stands that got a list are shown with
 * their first item priced and displayed, and any leftover stands stay hidden.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class ShopElementsCreateSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;
        private readonly ShopSettings shopSettings;

        public ShopElementsCreateSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
            shopSettings = stateContext.settingsEntity.shopSettings.Value;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomShopStands.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.room.Type == RoomType.Shop;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var roomEntity in entities)
            {
                var shopElements = ShopHelper.GetElementsToSell();
                CreateShopElements(shopElements, roomEntity);
            }
        }

        private void SetupStandsData(List<List<ShopElement>> elements, List<ShopStand> stands)
        {
            // With fewer stands than element lists, only as many lists as there are stands are
            // used: five lists and four stands fill stands 0 to 3 and drop list 4.
            if (stands.Count < elements.Count)
            {
                Debug.LogError("Not enough stands for all of the elements");
                for (var i = 0; i < stands.Count; i++)
                {
                    stands[i].Items = new Queue<ShopElement>(elements[i]);
                }

                return;
            }

            for (var i = 0; i < elements.Count; i++)
            {
                stands[i].Items = new Queue<ShopElement>(elements[i]);
            }
        }

        private void CreateShopElements(List<List<ShopElement>> elements, GameEntity roomEntity)
        {
            //hide all views
            var stands = roomEntity.roomShopStands.Value;
            stands.ForEach(x => x.View.Hide());

            SetupStandsData(elements, stands);

            var i = 0;
            for (i = 0; i < elements.Count; i++)
            {
                // Matches the stand shortage handled in SetupStandsData and stops before indexing
                // past the last stand.
                if (i >= stands.Count)
                {
                    Debug.LogError("There is more elements in shop than possible places! Rest of elements are ignored.");
                    return;
                }

                var stand = stands[i];
                CreateShopElement(stand);
            }
        }

        private void CreateShopElement(ShopStand stand)
        {
            var view = stand.View;
            var entity = Contexts.sharedInstance.game.CreateEntity();
            entity.AddViewInstance(view.gameObject);
            entity.AddPosition(view.transform.position);
            entity.isInteractable = true;
            entity.AddShopStand(stand);

            view.Show();
            // Shows the first queued item and its price; the entity's position is copied from the
            // view transform when the entity is created.
            ShopHelper.RefreshStandState(stand, entity);
        }
    }
}
