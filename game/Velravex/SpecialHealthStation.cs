/*
 * Entitas components and an interaction handler for a health station. The station tracks its uses
 * left and keeps its starting uses and heal amount as constants. An interaction only works on a
 * station that has uses left and a HealthStationView. It then heals the actor, spends one use,
 * updates the view's fill, and turns interaction off when no uses remain.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class HealthStationUsesLeftComponent : IComponent
    {
        public int Value;
    }

    [Game]
    public sealed class HealthStationConstsComponent : IComponent
    {
        /// <summary>
        /// This is the denominator of the fill fraction shown by the view.
        /// </summary>
        public int StartingUses;
        public int HealAmount;
    }

    public class HealthStationInteractionHandler : InteractionHandler
    {
        public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
            if (interactableEntity.hasHealthStationUsesLeft
                && interactableEntity.healthStationUsesLeft.Value > 0
                && interactableEntity.destroyableView.Value is HealthStationView)
            {
                UseStation(interactableEntity, interactingActor);
            }
        }

        private void UseStation(GameEntity healthStation, GameEntity player)
        {
            int currentHealth = player.healthCurrent.Value;
            int maxHealth = player.healthMax.Value;

            // An actor at full health consumes no use and gets no animation.
            if (currentHealth != maxHealth)
            {
                HealTarget(player, healthStation);

                UpdateView(healthStation);

                if(healthStation.healthStationUsesLeft.Value <= 0)
                {
                    healthStation.isInteractable = false;
                }
            }
        }

        private static void HealTarget(GameEntity player, GameEntity e)
        {
            // The heal is sent as a health change request entity, not applied directly.
            SpecialHealthChangeCause cause = new SpecialHealthChangeCause(SpecialType.HEALTH_STATION, player.id.value);

            GameEntity healthChange = Contexts.sharedInstance.game.CreateEntity();
            healthChange.AddHealthChangeRequest(player.id.value, cause, e.healthStationConsts.HealAmount);
            // The use is spent before UpdateView runs, so the fill reflects the new count. Going
            // from 3 uses to 2 shows 0.667.
            e.ReplaceHealthStationUsesLeft(e.healthStationUsesLeft.Value - 1);
        }

        private static void UpdateView(GameEntity e)
        {
            var view = e.destroyableView.Value as HealthStationView;
            // The float cast avoids integer division. Without it, 2 / 3 would give 0 and trigger
            // the hide animation.
            float normalizedHealth = ((float)e.healthStationUsesLeft.Value)/ e.healthStationConsts.StartingUses;
            view.ShowHealAnimation(normalizedHealth);
        }
    }
}
