/*
 * Drops as many trophies as the current level's trophy reward amount. Each trophy uses a random
 * prefab from the list and is an auto-interact interactable. TrophyPickupHandler accepts every
 * pickup and only asks for the trophy to be destroyed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class EnemyTrophyDrop : EnemyDrop
    {
        [SerializeField] private List<GameObject> itemPrefabs;
        /// <summary>
        /// Read from the current level settings each time, and InstantiateDrops reads it again on
        /// every loop pass.
        /// </summary>
        protected override int NumberOfItems => Contexts.sharedInstance.state.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings().TrophiesRewardAmount;
        public override bool IsAvailable => true;

        protected override GameEntity InstantiateDrop(DropSettingsData dropSettingsData)
        {
            return CreateTrophy(dropSettingsData);
        }

        private GameEntity CreateTrophy(DropSettingsData dropSettingsData)
        {
            var trophy = Contexts.sharedInstance.game.CreateEntity();
            trophy.AddPosition(dropSettingsData.Begin);
            trophy.AddInteractableHandler(new TrophyPickupHandler());
            
            // Runs once the view exists, so the loot view's drop animation uses the same drop data
            // as the position.
            trophy.AddAnotherViewCreatedCallback(e =>
            {
                e.lootView.Value.Drop(dropSettingsData);
            });
            
            trophy.isInteractable = true;
            trophy.isInteractableAutoInteract = true;
            
            // Each trophy picks its own random prefab, so trophies from one drop can look
            // different.
            trophy.AddViewPrefab(itemPrefabs.GetRandomElementFromList());
            return trophy;
        }
    }
    
    public class TrophyPickupHandler : PickupInteractionHandler
    {
        /// <summary>
        /// Accepts every pickup.
        /// </summary>
        protected override bool IsPickupValid(GameEntity pickupOwner, GameEntity pickupEntity) => true;

        protected override void HandlePickup(GameEntity pickupOwner, GameEntity pickupEntity, out bool shouldDestroy)
        {
            // Picking up a trophy has no effect other than destroying it.
            shouldDestroy = true;
        }
    }
}
