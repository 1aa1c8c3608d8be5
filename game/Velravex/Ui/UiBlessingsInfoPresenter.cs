/*
 * Fills a fixed pool of serialized pause-menu slots with the run's active boosts, showing each
 * boost's name, description and icon from the boost settings. Setup hides every slot and clears
 * the used list first, so each call starts clean. Outside a run, or when the run has no active
 * boosts, nothing is shown. The used list is what HasAnyElement and FirstElement read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex.Ui {
    public class UiBlessingsInfoPresenter
      : UiGameplayPausePanelPresenter {
        
        [SerializeField]
        private List<UiPauseBasicElement> elements;

        private readonly List<UiPauseBasicElement> usedElements = new List<UiPauseBasicElement>();

        public List<UiPauseBasicElement> AllElements => usedElements; 
        public override bool HasAnyElement => usedElements.Any();
        /// <summary>
        /// First() throws on an empty list, so HasAnyElement is the check to make before reading
        /// this.
        /// </summary>
        public override UiPauseElement FirstElement => usedElements.First();
        
        public void Setup(List<GameEntity> allPlayers) {
            elements.ForEach(x => x.SetActive(false));
            usedElements.Clear();
            
            if (!StateContext.isRun) {
                return;
            }
            
            // Collects every player's id so each boost element lists all players as allowed ids.
            int[] allIds = allPlayers.Select(x => x.player.PlayerId).ToArray();
            Dictionary<BoostType, int> activeBoosts = StateContext.runEntity.hasActiveBoosts ? StateContext.runEntity.activeBoosts.Value : null;
            
            if (activeBoosts != null) {
                ShowActiveBoosts(activeBoosts, allIds); 
            }
        }

        private void ShowActiveBoosts(Dictionary<BoostType, int> activeBoosts, int[] allIds) {
            var allSettings = StateContext.settingsEntity.boostSettings.Value.Boosts;
            
            int viewIndex = 0;
            foreach (var activeBoost in activeBoosts) {
                // Slots are never created on demand: with three slots and four boosts, the fourth
                // boost is logged and dropped, and the three filled slots stay shown.
                if (viewIndex >= elements.Count) {
                    Debug.LogError("More boosts than possible to show in UI. Some where ignored!");
                    return;
                }

                var settings = allSettings[activeBoost.Key];
                // viewIndex is advanced here so the next boost takes the next slot.
                var element = elements[viewIndex++];
                
                usedElements.Add(element); 
                element.SetActive(true);
                element.Setup(new ElementInfo(settings.Name, settings.Description, Rarity.None), allIds);
                element.SetIcon(settings.Icon);
            } 
        }
    }
}
