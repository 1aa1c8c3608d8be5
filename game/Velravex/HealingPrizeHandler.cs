/*
 * Reads the healing prize settings and the sponsor shield count. It then creates the machine
 * entity at the room's prize position and hands it back to the caller.
 */
namespace Velravex
{
    /// <summary>
    /// A healing room's prize: a single-use healing machine; a PROTECTION_FROM_HEALTH_MACHINE
    /// sponsor adds its shields.
    /// </summary>
    public class HealingPrizeHandler : IRoomPrizeHandler
    {
        public GameEntity CreatePrizeCreator(GameEntity roomEntity)
        {
            var settings = RoomPrizeHelper.GetPrizeSettings<HealingPrizeSettings>(RoomRewardType.Healing);
            var shields = RoomPrizeHelper.GetSponsorBonusCount(SponsorBonusType.PROTECTION_FROM_HEALTH_MACHINE);

            var machine = Contexts.sharedInstance.game.CreateEntity();
            machine.AddViewPrefab(settings.PrizeCreatorPrefab);
            machine.AddPosition(RoomPrizeHelper.GetPrizePosition(roomEntity));
            // HealPercent is the 0..1 fraction from the settings, and shields is the sponsor bonus
            // count read above.
            machine.AddHealingMachine(false, settings.HealPercent, shields);
            machine.AddInteractableHandler(new HealingMachineInteractionHandler());
            // Being interactable together with its handler is what lets interaction reach
            // HealingMachineInteractionHandler.
            machine.isInteractable = true;
            return machine;
        }
    }
}
