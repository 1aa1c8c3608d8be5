namespace Velravex
{
    public static class ExplodingHelper
    {
        /// <summary>
        /// An explosion at the position, set off now (it goes off after the data's delay) and
        /// belonging to the owner, hitting the owner's opposite team. capTargetLayers limits the
        /// layers it hits; -1 means all of them.
        /// </summary>
        public static GameEntity CreateInstantExploding(ExplodingData explodingData, GameEntity owner,
            UnityEngine.Vector2 position, int capTargetLayers)
        {
            var exploding = Contexts.sharedInstance.game.CreateEntity();
            exploding.AddExplodingData(explodingData);
            exploding.AddExploding(false);
            exploding.AddPosition(position);
            if (owner != null)
            {
                exploding.AddActorOwnerId(owner.id.value);
                if (owner.hasTeam)
                {
                    exploding.AddDamage(explodingData.Damage, owner.team.Value.Opposite());
                }
            }

            if (capTargetLayers != -1)
            {
                exploding.AddAttackingTargetingLayer(capTargetLayers);
            }

            return exploding;
        }
    }
}
