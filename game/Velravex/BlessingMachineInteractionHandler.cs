using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// The first interaction with a blessing machine adds its boost to the run's active boosts for
    /// the next room, plus a room a LONGER_BOOST sponsor gives; the machine is then used up.
    /// </summary>
    public class BlessingMachineInteractionHandler : InteractionHandler
    {
        /// <summary>
        /// Rooms a boost lasts without the sponsor: the room after the blessing room.
        /// </summary>
        private const int BOOST_ROOMS = 1;

        public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
            if (!interactableEntity.hasBlessingMachine || !interactableEntity.hasBlessingMachineView
                                                       || interactableEntity.blessingMachine.IsDepleted)
            {
                return;
            }

            var boostType = interactableEntity.blessingMachine.BoostType;
            var run = Contexts.sharedInstance.state.runEntity;
            var boosts = run.hasActiveBoosts ? run.activeBoosts.Value : new Dictionary<BoostType, int>();
            boosts[boostType] = BOOST_ROOMS + RoomPrizeHelper.GetSponsorBonusCount(SponsorBonusType.LONGER_BOOST);
            run.ReplaceActiveBoosts(boosts);

            var view = interactableEntity.blessingMachineView.Value;
            view.GiveBoost();
            view.ShowUseEffect();

            interactableEntity.isInteractable = false;
            interactableEntity.ReplaceBlessingMachine(true, boostType);
            Contexts.sharedInstance.game.CreateEntity().isPrizeCollected = true;
        }
    }
}
