/*
 * Registers SponsorsApplyBonusesToPlayersSystem as the only system of the SponsorsLobby feature.
 */
namespace Velravex
{
    public sealed class SponsorsLobbySystems : Feature
    {
        public SponsorsLobbySystems(Contexts contexts) : base("SponsorsLobby")
        {
            Add(new SponsorsApplyBonusesToPlayersSystem(contexts));
        }
    }
}
