/*
 * Brings the double-dash component on each dashing player's dash entity in line with whether the
 * DOUBLE_DASH sponsor bonus is active.
 */
using UnityEngine;

namespace Velravex
{
    public static class SponsorsDoubleDashHelper
    {
        private static GameContext GameContext => Contexts.sharedInstance.game;
        
        private static SponsorsService SponsorsService => Contexts.sharedInstance.state.sponsorsService.Value;

        public static void HandleDoubleDash()
        {
            bool sponsorBonusActive = SponsorsService.IsSponsorBonusActive(SponsorBonusType.DOUBLE_DASH);
            
            GameEntity[] allPlayers =
                GameContext.GetGroup(GameMatcher.AllOf(GameMatcher.DashingActor, GameMatcher.Player)).GetEntities();

            foreach (GameEntity player in allPlayers)
            {
                GameEntity dashEntity =
                    GameContext.GetEntityWithId(player.dashingActor.DashEntityId);

                if (sponsorBonusActive)
                {
                    // Replace adds the component when it is absent, so while the bonus is active
                    // every player's dash entity ends up with it set to false.
                    dashEntity.ReplaceDoubleDash(false);
                }
                else
                {
                    //cannot double dash, remove component
                    if (dashEntity.hasDoubleDash)
                    {
                        // Reached only when the component is present, since removing an absent
                        // component throws in Entitas.
                        dashEntity.RemoveDoubleDash();
                    }
                }
            }
        }
    }
}
