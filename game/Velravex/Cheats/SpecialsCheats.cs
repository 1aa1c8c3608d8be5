/*
 * A console cheat that drops a special item of a chosen type, at its first level, where the first
 * player entity stands.
 */
using JetBrains.Annotations;
using SickDev.CommandSystem;
using System.Linq;
using UnityEngine;

namespace Velravex.Cheats
{
    public class SpecialsCheats
    {
        private const string CLASS_NAME = "Specials";

        private static SpecialsCatalog SpecialsCatalog => Contexts.sharedInstance.state.settingsEntity.specialsCatalog.Value;

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void Create(SpecialType specialType)
        {
            // Takes the first entity in the Player group, so this needs at least one player and
            // ignores any others.
            Vector2 position = Contexts.sharedInstance.game.GetGroup(GameMatcher.Player).GetEntities().First().position.Value;
            var specialSettings = SpecialsCatalog.Specials[specialType];
            var specialItemSettings = new SpecialItemSettings(specialSettings, specialSettings.Levels.First());
            
            var specialEntity = SpecialsInventoryHelper.CreateDrop(position, specialItemSettings);
            // Sets the position again on the entity that CreateDrop returns.
            specialEntity.ReplacePosition(position);
        }
    }
}
