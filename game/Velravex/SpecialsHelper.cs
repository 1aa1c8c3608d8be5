using UnityEngine;

namespace Velravex
{
    public static class SpecialsHelper
    {
        /// <summary>
        /// Wraps a special's base settings with the level the player currently owns it at; a
        /// special not yet owned gets its first level.
        /// </summary>
        public static SpecialItemSettings GetSpecialItemSettings(SpecialBaseSettings baseSettings)
        {
            var specialsService = Contexts.sharedInstance.state.specialsService.Value;
            var levelIndex = Mathf.Max(0, specialsService.GetItemCurrentLevel(baseSettings.ItemType));
            return new SpecialItemSettings(baseSettings, baseSettings.Levels[levelIndex]);
        }

        /// <summary>
        /// The actor that owns a special instance (the special entity's owner id); null when the
        /// special has no owner or the owner is gone.
        /// </summary>
        public static GameEntity GetSpecialOwner(this GameEntity specialEntity)
        {
            if (!specialEntity.hasOwner)
            {
                return null;
            }

            return Contexts.sharedInstance.game.GetEntityWithId(specialEntity.owner.OwnerId);
        }
    }
}
