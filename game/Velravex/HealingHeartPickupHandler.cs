namespace Velravex
{
    /// <summary>
    /// A heart heals the living actor that touches it, unless the actor is at full health.
    /// </summary>
    public class HealingHeartPickupHandler : PickupInteractionHandler
    {
        protected override bool IsPickupValid(GameEntity pickupOwner, GameEntity pickupEntity)
            => pickupOwner.hasHealthCurrent && pickupOwner.hasHealthMax && !pickupOwner.isHealthDead
               && pickupOwner.healthCurrent.Value < pickupOwner.healthMax.Value;

        protected override void HandlePickup(GameEntity pickupOwner, GameEntity pickupEntity, out bool shouldDestroy)
        {
            Contexts.sharedInstance.game.CreateEntity().AddHealthChangeRequest(pickupOwner.id.value,
                new HealthChangeCause(pickupEntity.id.value, "healing heart"), pickupEntity.healingHeart.HealingAmount);
            shouldDestroy = true;
        }
    }
}
