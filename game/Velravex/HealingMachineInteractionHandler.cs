/*
 * Handles an interaction with a healing machine that has both its data and its view and is not
 * depleted. Every player, not only the interacting one, gets a heal for a share of max health plus
 * any persistent shields. The machine then plays its heal animation, stops being interactable and
 * is marked depleted. Finally, a prize-collected entity is created.
 */
using UnityEngine;

namespace Velravex
{
    public class HealingMachineInteractionHandler : InteractionHandler
    {
        public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
            if (interactableEntity.hasHealingMachine && interactableEntity.hasHealingMachineView
                                                     && !interactableEntity.healingMachine.IsDepleted)
            {
                UseHealingMachine(interactableEntity);
            }
        }

        private void UseHealingMachine(GameEntity healingMachine)
        {
            foreach (GameEntity player in Contexts.sharedInstance.game.GetGroup(GameMatcher.Player))
            {
                // Rounds up: for example, max health 7 at 0.5 heals 4.
                int healAmount = Mathf.CeilToInt(player.healthMax.Value * healingMachine.healingMachine.HealPercent);
                // Health is changed by creating a request entity rather than by editing the player
                // directly.
                Contexts.sharedInstance.game.CreateEntity()
                    .AddHealthChangeRequest(player.id.value, new HealingMachineHealthChangeCause(), healAmount);

                if (healingMachine.healingMachine.Shields > 0)
                {
                    // Shields are added to the persistent protection value, and the temporary
                    // value is kept as it is.
                    player.ReplaceProtectionAmount(player.protectionAmount.PersistantValue + healingMachine.healingMachine.Shields,
                                                   player.protectionAmount.TemporaryValue);
                }
            }

            healingMachine.healingMachineView.Value.Heal();

            healingMachine.isInteractable = false;
            healingMachine.healingMachine.IsDepleted = true;
            healingMachine.interactableView.Value.DoInteraction();
            Contexts.sharedInstance.game.CreateEntity().isPrizeCollected = true;
        }
    }
}
