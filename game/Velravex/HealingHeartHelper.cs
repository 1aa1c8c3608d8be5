/*
 * Builds a healing heart pickup entity from heart settings and drop data. The entity carries the
 * healing amount, a view prefab, the drop start position and a pickup handler, and it is an
 * auto-interact interactable.
 */
namespace Velravex
{
    public static class HealingHeartHelper
    {
        public static GameEntity CreateHealingHeart(HealingHeartSettings settings, DropSettingsData dropSettingsData)
        {
            var entity = Contexts.sharedInstance.game.CreateEntity();

            entity.AddHealingHeart(settings.HealingAmount);
            entity.AddViewPrefab(settings.ViewPrefab);
            entity.AddPosition(dropSettingsData.Begin);
            entity.AddInteractableHandler(new HealingHeartPickupHandler());
            // The drop animation needs the loot view, so it runs in the callback made after the
            // view is created.
            entity.AddAnotherViewCreatedCallback(e =>
            {
                e.lootView.Value.Drop(dropSettingsData);
            });

            entity.isInteractable = true;
            entity.isInteractableAutoInteract = true;

            return entity;
        }
    }
}
