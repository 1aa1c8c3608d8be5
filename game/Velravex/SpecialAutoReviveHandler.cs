using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Holding this special raises the owner's protection count by 1; using it or losing it lowers
    /// the count by 1. Using it brings the dead owner back as a dazed player that wakes up.
    /// </summary>
    public class SpecialAutoReviveHandler : BaseSpecialHandler
    {
        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            DazeHelper.AddProtectionItem(owner, -1);
            owner.isHealthDead = false;
            owner.isDazed = true;
            owner.isDazedIsWakingUp = true;
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            // Can only be used once the owner is dead.
            return GetOwnerEntity(specialEntity).isHealthDead;
        }

        public override void HandleOwnerAdded(GameEntity specialEntity, GameEntity owner)
        {
            DazeHelper.AddProtectionItem(owner, 1);
        }

        public override void HandleOwnerRemoved(GameEntity specialEntity, GameEntity owner)
        {
            DazeHelper.AddProtectionItem(owner, -1);
        }
    }
}
