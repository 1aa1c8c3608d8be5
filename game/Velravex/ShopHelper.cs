/*
 * Builds the shop's stock and refreshes what a stand currently offers. The stock is a list of
 * element lists, one per stand: first the mandatory group, then one random weapon, then additional
 * and random regular elements drawn from weapons, specials and perks that cost something and are
 * not content locked. Refreshing a stand takes the next item from its queue, prices it, and
 * updates the stand entity and its view.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Velravex.View;

namespace Velravex
{
    public static class ShopHelper
    {
        private static StateEntity SettingsEntity => Contexts.sharedInstance.state.settingsEntity;
        private static ShopSettings ShopSettings => SettingsEntity.shopSettings.Value;

        private static List<ShopElement> GetMandatoryElementToSell()
        {
            var elements = new List<ShopElement>();
            // One mandatory element is picked at random; when the free heart is enabled it goes
            // before that element in the same list, so that stand offers the heart first.
            IShopElement mandatoryElement = ShopSettings.MandatoryElements.GetRandomElementFromList();
            if (ShopSettings.SellFreeHeart)
            {
                elements.Add(new ShopElement(ShopSettings.FreeHeartElement, true, false));
            }

            elements.Add(new ShopElement(mandatoryElement, false, true));
            return elements;
        }

        public static List<List<ShopElement>> GetElementsToSell()
        {
            List<IShopElement> possibleElements = GetPossibleElements();

            // The order decides placement: stand 0 gets the mandatory group, stand 1 the weapon,
            // and later stands the regular elements.
            List<List<ShopElement>> elements = new List<List<ShopElement>>
            {
                GetMandatoryElementToSell(),
                GetRandomWeapon(possibleElements),
            };

            elements.AddRange(GetRegularElementsToSell(possibleElements));

            return elements;
        }

        private static List<IShopElement> GetPossibleElements()
        {
            var elements = new List<IShopElement>();
            elements.AddRange(SettingsEntity.playerWeaponsCatalog.Value.Weapons.Values.Select(PlayerWeaponHelper.GetPlayerWeaponSettings));
            elements.AddRange(SettingsEntity.specialsCatalog.Value.Specials.Values.Select(SpecialsHelper.GetSpecialItemSettings));
            elements.AddRange(SettingsEntity.perksCatalog.Value.Perks.Values);

            return elements
                .Where(x => x.Price > 0 && !x.IsContentLocked)
                .ToList();
        }

        private static List<ShopElement> GetRandomWeapon(List<IShopElement> possibleElements)
        {
            var elements = new List<ShopElement>();
            IShopElement element = possibleElements
                .Where(e => e.Type == ShopItemType.WEAPON)
                .ToList()
                .GetRandomElementFromList();

            // Removing the chosen weapon from the shared list keeps the regular picks below from
            // choosing it again.
            possibleElements.Remove(element);
            elements.Add(new ShopElement(element));
            return elements;
        }

        private static List<List<ShopElement>> GetRegularElementsToSell(List<IShopElement> possibleElements)
        {
            var elements = new List<List<ShopElement>>();
            var maxElementsToSell = ShopSettings.RandomElementsCount;
            foreach (ShopAdditionalElementSettings additionalElementSettings in ShopSettings.AdditionalRandomElements)
            {
                // Each additional element rolls on its own against its probability, and a
                // probability of 1 always passes.
                if (Random.value <= additionalElementSettings.ProbabilityToAppear)
                {
                    elements.Add(new List<ShopElement>
                    {
                        new ShopElement(additionalElementSettings.Element)
                    });
                }

                if (elements.Count >= maxElementsToSell) break;
            }

            // Random elements fill the remaining count: with a maximum of 3 and two additional
            // elements appearing, one random element is added, and none are added if the
            // additional ones already reach the maximum.
            for (var i = elements.Count; i < maxElementsToSell; i++)
            {
                IShopElement element = possibleElements.GetRandomElementFromList(true);
                elements.Add(new List<ShopElement>
                {
                    new ShopElement(element),
                });
            }

            return elements;
        }

        public static void RefreshStandState(ShopStand stand, GameEntity standEntity)
        {
            // An empty queue leaves the entity and view unchanged.
            if (stand.Items.Count <= 0) return;

            var next = stand.Items.Peek();
            // Endless items are only peeked, so the stand keeps offering the same item, while
            // other items are removed from the queue when they are shown.
            if (!next.IsEndless)
            {
                next = stand.Items.Dequeue();
            }

            var element = next.Element;
            ShopStandView view = stand.View;

            var cost = next.SellForFree ? 0 : MerchantHelper.GetItemCost(element);
            standEntity.ReplaceLikeCost(cost);
            standEntity.ReplaceInteractableHandler(ShopPickupHandlerFactory.Create(element));

            // Compared against the current like vault balance; here it only changes how the price
            // is displayed.
            var canBuy = Contexts.sharedInstance.state.likeVault.Value >= cost;
            view.SetPrice(cost, canBuy);
            view.SetElementView(element, ShopSettings);
        }
    }

    /// <summary>
    /// Pairs a stand's view with the queue of items it offers in turn; the whole queue is replaced
    /// when the shop stock is assigned.
    /// </summary>
    public class ShopStand
    {
        public readonly ShopStandView View;
        public Queue<ShopElement> Items = new Queue<ShopElement>();

        public ShopStand(ShopStandView view)
        {
            View = view;
        }
    }
}
