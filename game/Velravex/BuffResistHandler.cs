/*
 * Grants resistance by creating a separate entity with a resistance probability for the owning
 * actor. That entity is owned by the buff and flagged to be destroyed with it. Resist buffs
 * granted by the aura are handled here too.
 */
using UnityEngine;

namespace Velravex
{
    public class BuffResistHandler : BuffHandler
    {
        private readonly BuffResistSettings buffSettings;

        public BuffResistHandler(GameEntity buffEntity, BuffResistSettings buffSettings) : base(buffEntity) => 
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            GameEntity resistEntity = GameContext.CreateEntity();
            resistEntity.AddResistanceProbability(buffSettings.Probability, BuffEntity.owner.OwnerId);
            resistEntity.AddOwner(BuffEntity.id.value);
            resistEntity.isDestroyOnOwnerDestroyed = true;
        }
    }
}
