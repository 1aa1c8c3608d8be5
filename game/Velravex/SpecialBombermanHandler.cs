/*
 * Bomberman special: places a mine view at the owner's transform position and triggers an instant
 * explosion there from the mine's exploding data. It then removes the view after a delay.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialBombermanHandler : BaseSpecialHandler
    {
        private readonly SpecialBombermanSettings data;

        public SpecialBombermanHandler(SpecialBombermanSettings data)
        {
            this.data = data;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            // Uses the Unity transform's position rather than the position component.
            var position = (Vector2) owner.transform.Value.position;
            
            // visual effect only
            var specialEffect = Contexts.sharedInstance.game.CreateEntity();
            specialEffect.AddViewPrefab(data.ExplosiveMineData.MinePrefab);
            specialEffect.AddPosition(position);
            
            ExplodingData explodingData = data.ExplosiveMineData.ExplodingData;
            ExplodingHelper.CreateInstantExploding(explodingData, owner, position, capTargetLayers: -1);
            // The view is flagged Destroyed after the explosion delay plus the extra delay; e.g.
            // 0.5 plus 0.3 keeps it for 0.8.
            DelayHelper.CreateDelayedAction(() => specialEffect.isDestroyed = true, explodingData.ExplosionDelay + data.BombDestroyAdditionalDelay);
        }
        
        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }
    }
}
