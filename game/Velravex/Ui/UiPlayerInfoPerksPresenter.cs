/*
 * Fills the pause screen's perk list for one player, one view per owned perk, growing the
 * serialized view list by cloning its first entry when there are more perks than views. Views are
 * reused between Setup calls: all are hidden first, then the first N are shown and filled, and the
 * rest stay hidden. Each description joins the perk's own description with its level text.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex.Ui {
    public class UiPlayerInfoPerksPresenter
      : UiGameplayPausePanelPresenter {
        private readonly List<UiPauseBasicElement> usedElements = new(); 

        [SerializeField]
        private Transform perksContainer;

        [SerializeField]
        private List<UiPauseBasicElement> perkViews = new();

        /// <summary>
        /// TextMeshPro rich text: the perk description, a line break, then the level text
        /// right-aligned and nudged by a -0.2em vertical offset.
        /// </summary>
        private const string DescriptionFormat = "{0}\n<align=\"right\"><voffset=-0.2em>{1}";	
        
        public override bool HasAnyElement => usedElements.Any();
        public override UiPauseElement FirstElement => usedElements.First();

        public override void Setup(GameEntity playerEntity) {
            perkViews.ForEach(p => p.gameObject.SetActive(false));
            usedElements.Clear();
            PerksCatalog perksCatalog = StateContext.settingsEntity.perksCatalog.Value;

            List<GameEntity> perksToDisplay = PerksHelper.GetAllPerksForOwner(playerEntity.id.value);
            // Runs before the loop so perkViews[i] exists for every index.
            CreateViewsIfNeeded(perksToDisplay.Count);

            for (int i = 0; i < perksToDisplay.Count; i++) {
                PerkType perkType = perksToDisplay[i].perk.Value;
                var perkView = perkViews[i];
                
                usedElements.Add(perkView);
                var perkSettings = perksCatalog.GetSettingsByType(perkType);
                
                perkView.gameObject.SetActive(true);

                string perkLevelDescription = PerksHelper.GetPerkLevelDescription(perkType);
                string fullDescription = string.Format(DescriptionFormat, perkSettings.PerkDescription, perkLevelDescription);
                // Only the owning player's id is allowed for this element.
                perkView.Setup(new ElementInfo(perkSettings.Name, fullDescription), playerEntity.player.PlayerId);
                perkView.SetIcon(perkSettings.Icon); 
            }
        }

        private void CreateViewsIfNeeded(int requiredCount) {
            // E.g. 5 perks and 3 views gives 2 clones of perkViews[0] under perksContainer; zero
            // or a negative count creates nothing. Creating views reads perkViews[0], so the
            // serialized list must hold at least one view.
            int viewsToCreateAmount = requiredCount - perkViews.Count;
            if (viewsToCreateAmount > 0) {
                for (int i = 0; i < viewsToCreateAmount; i++) {
                    UiPauseBasicElement newView = Instantiate(perkViews[0], perksContainer);
                    perkViews.Add(newView); 
                } 
            }
        }
    }
}
