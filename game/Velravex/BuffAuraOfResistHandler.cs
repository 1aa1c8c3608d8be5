/*
 * First step of the resist aura. On creation it makes an aura entity on the owning actor, driven
 * by an AuraOfResistHandler that holds the BuffResistSettings, and the aura follows the actor.
 * That handler then creates resist buffs through the buff factory.
 */
namespace Velravex
{
    public class BuffAuraOfResistHandler : BuffHandler
    {
        private readonly BuffAuraOfResistSettings buffSettings;

        public BuffAuraOfResistHandler(GameEntity buffEntity, BuffAuraOfResistSettings buffSettings) : base(buffEntity) => 
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            AuraData auraData = buffSettings.AuraData;
            GameEntity ownerEntity = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);
            
            AuraOfResistHandler auraHandler = new AuraOfResistHandler(buffSettings.BuffResistSettings);
            GameEntity auraEntity = AuraHelper.CreateAura(auraData, auraHandler, ownerEntity);
            
            auraEntity.AddFollowingRoot(BuffEntity.owner.OwnerId, true, false);
        }
        
        /// <summary>
        /// Runs creation again, so each resurrection adds a new aura.
        /// </summary>
        public override void HandleOwnerResurrect() => HandleBuffCreated();
    }
}
