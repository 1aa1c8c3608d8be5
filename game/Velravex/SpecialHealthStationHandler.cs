/*
 * Special ability that spawns an interactable health station at the owner's position. The special
 * is always usable. The station entity carries its prefab, a uses counter, constants and a
 * HealthStationInteractionHandler.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialHealthStationHandler : BaseSpecialHandler
    {
        private readonly SpecialHealthStationData specialData;

        public SpecialHealthStationHandler(SpecialHealthStationData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var position = SpecialsHelper.GetSpecialOwner(specialEntity).position.Value;
            CreateView(specialEntity, position);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }

        private void CreateView(GameEntity special, Vector2 position)
        {
            GameEntity healthStation = Contexts.sharedInstance.game.CreateEntity();
            healthStation.AddViewPrefab(specialData.ViewPrefab);
            healthStation.AddPosition(position);
            // MaxUses is used twice: here as the remaining uses counter, and in the next line as
            // StartingUses for the fill fraction.
            healthStation.AddHealthStationUsesLeft(specialData.MaxUses);
            healthStation.AddHealthStationConsts(specialData.MaxUses, specialData.HealingAmount);
            healthStation.AddInteractableHandler(new HealthStationInteractionHandler());
            healthStation.isInteractable = true;
        }
    }
}
