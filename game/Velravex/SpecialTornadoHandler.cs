/*
 * Handles the tornado special by giving its owner a tornado actor built from the configured data,
 * and always reports use as valid.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialTornadoHandler : BaseSpecialHandler
    {
        private readonly TornadoData specialData;
        public SpecialTornadoHandler(TornadoData specialData)
        {
            this.specialData = specialData;
        }
        public override void UseSpecial(GameEntity specialEntity)
        {
            var ownerEntity = specialEntity.GetSpecialOwner();
            // Replace rather than Add, so using it again while the owner already has one
            // overwrites it.
            ownerEntity.ReplaceTornadoActor(specialData, 0f, EntityId.None);
        }
        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }
    }
}
