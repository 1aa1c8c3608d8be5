/*
 * Actor creator that spawns a player through the player factory. It sets up that player's Rewired
 * keyboard input, position, skin and character class, and registers a matching state-context user.
 * It can also replace the starting weapons and add specials.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.DebugTools
{
    public class Debug_PlayerCreator : Debug_ActorCreator
    {
        [SerializeField]
        private int playerId;

        [SerializeField]
        private PlayerSettings playerSettings;

        [SerializeField]
        private PlayerSkin skin = PlayerSkin.SHARK;

        [SerializeField]
        private CharacterClassType classType;

        [SerializeField]
        private bool overrideWeapons;

        [SerializeField]
        private List<PlayerWeaponBaseSettings> weapons;

        [SerializeField]
        private List<SpecialBaseSettings> specials;

        protected override GameEntity CreateActor()
        {
            var playerEntity = Contexts.sharedInstance.game.playerFactory.Value.CreatePlayer(playerSettings, playerId);
            // Uses the id from the created entity's Player component, not the serialized playerId.
            var player = Rewired.ReInput.players.GetPlayer(playerEntity.player.PlayerId);
            player.controllers.hasKeyboard = true;
            player.controllers.excludeFromControllerAutoAssignment = false;
            playerEntity.ReplacePosition(transform.position);
            playerEntity.ReplaceSkinCurrent(skin.ToSkinName());
            AssignClass(playerEntity);

            var user = Contexts.sharedInstance.state.CreateEntity();
            // The user is created with the serialized playerId.
            user.AddUser(playerId);

            if (overrideWeapons)
            {
                var inventoryEntity = playerEntity.weaponsInventory.Value;
                // The inventory is cleared before the listed weapons are added, so only those
                // weapons remain.
                inventoryEntity.ClearInventory();

                foreach (var weapon in weapons)
                {
                    var weaponSettings = new PlayerWeaponSettings(weapon, weapon.Levels.First());
                    // Passing false skips update notification for each addition.
                    inventoryEntity.AddElement(weaponSettings, false);
                }

                // Selects the first inventory element, so overrideWeapons needs at least one
                // weapon in the list; First throws on an empty inventory.
                inventoryEntity.ReplaceCurrentElement(inventoryEntity.inventoryElements.Value.First());
            }

            // A null list is skipped. Each special is added at its first level without notify.
            if (specials != null)
            {
                foreach (var specialLevel in specials)
                {
                    playerEntity.specialsInventory.Value.AddElement(new SpecialItemSettings(specialLevel, specialLevel.Levels.First()), notifyUpdate:false);
                }
            }

            return playerEntity;
        }

        private void AssignClass(GameEntity player)
        {
            Contexts.sharedInstance.game.characterClassFactory.Value.AssignCharacterClass(player, classType);
        }
    }
}
