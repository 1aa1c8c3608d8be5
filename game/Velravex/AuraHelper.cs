namespace Velravex
{
    public static class AuraHelper
    {
        /// <summary>
        /// Creates an aura around the owner, on the owner's team, shown by the aura data's view: the
        /// aura systems pass the actors inside its collider to its handler. It is destroyed with its
        /// owner.
        /// </summary>
        public static GameEntity CreateAura(AuraData auraData, IAuraHandler auraHandler, GameEntity owner)
        {
            var aura = Contexts.sharedInstance.game.CreateEntity();
            aura.AddAura(auraHandler);
            aura.AddOwner(owner.id.value);
            aura.isDestroyOnOwnerDestroyed = true;
            if (auraData.AuraPrefab != null)
            {
                aura.AddViewPrefab(auraData.AuraPrefab);
            }
            if (owner.hasPosition)
            {
                aura.AddPosition(owner.position.Value);
            }

            if (owner.hasTeam)
            {
                aura.AddTeam(owner.team.Value);
            }

            return aura;
        }
    }
}
