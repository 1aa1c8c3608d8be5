/*
 * Builds a blessing room's prize: a boost type is picked at random from the boost settings, and a
 * prize machine for the room is tagged with it, given a view setup callback showing the boost's
 * name and description, and handed to BlessingMachineInteractionHandler, which applies the boost.
 */
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// A blessing room's prize: a single-use machine offering one boost picked at random from the
    /// boosts settings.
    /// </summary>
    public class BlessingPrizeHandler : IRoomPrizeHandler
    {
        public GameEntity CreatePrizeCreator(GameEntity roomEntity)
        {
            var boosts = Contexts.sharedInstance.state.settingsEntity.boostSettings.Value.Boosts;
            var boostType = boosts.Keys.ToList().GetRandomElementFromList();
            var boostSettings = boosts[boostType];

            var machine = ItemPrizeHelper.CreatePrizeMachine(RoomRewardType.Blessing, roomEntity);
            // False marks the machine as not depleted; the interaction handler refuses depleted
            // machines and sets this to true after its first use.
            machine.AddBlessingMachine(false, boostType);
            machine.AddAnotherViewCreatedCallback(v =>
                v.blessingMachineView.Value.Setup(boostType, boostSettings.Name, boostSettings.Description));
            machine.AddInteractableHandler(new BlessingMachineInteractionHandler());
            // The handler clears this flag after the first interaction, so the machine works once.
            machine.isInteractable = true;
            return machine;
        }
    }
}
