using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Rules of the lobby skin switchers: no two players wear the same skin, and a switcher takes
    /// input only while the game is not paused and a player stands on it.
    /// </summary>
    public static class SkinSwitcherHelper
    {
        private const string INCAPACITATED_LOCK_REASON = "skin-switcher";

        public static bool IsInputAllowed(GameEntity skinSwitcher)
            => !PauseHelper.IsGamePaused() && skinSwitcher.hasSkinSwitcherCurrentPlayer;

        public static bool IsPlayerSkinUsedByAnyoneElse(int playerId, string skinName)
            => GetSkinsUsedByOthers(playerId, false).Contains(skinName);

        /// <summary>
        /// Skin names of the catalog, in catalog order, that no other player wears; with
        /// assignToUsers also leaving out the skins other users keep from an earlier run.
        /// </summary>
        public static List<string> GetPossibleSkins(int playerId, bool assignToUsers)
        {
            var usedSkins = GetSkinsUsedByOthers(playerId, assignToUsers);
            var skinsCatalog = Contexts.sharedInstance.state.settingsEntity.playerSettings.Value.SkinsCatalog;

            return skinsCatalog.Skins.Keys
                .Select(skin => skin.ToSkinName())
                .Where(skinName => !usedSkins.Contains(skinName))
                .ToList();
        }

        /// <summary>
        /// A player standing on a switcher cannot move or attack until it is released.
        /// </summary>
        public static void SetPlayerIncapacitated(GameEntity player, bool incapacitated)
        {
            PlayerCutsceneHelper.SetPlayerControlsEnabled(player, INCAPACITATED_LOCK_REASON, !incapacitated);
        }

        private static HashSet<string> GetSkinsUsedByOthers(int playerId, bool includeUsers)
        {
            var usedSkins = new HashSet<string>();
            foreach (var player in Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.SkinCurrent)).GetEntities())
            {
                if (player.player.PlayerId != playerId && !player.isDestroyed)
                {
                    usedSkins.Add(player.skinCurrent.Value);
                }
            }

            if (includeUsers)
            {
                foreach (var user in Contexts.sharedInstance.state.GetGroup(StateMatcher.AllOf(StateMatcher.User, StateMatcher.UserPlayerData)).GetEntities())
                {
                    if (user.user.Id != playerId && !string.IsNullOrEmpty(user.userPlayerData.Value.Skin))
                    {
                        usedSkins.Add(user.userPlayerData.Value.Skin);
                    }
                }
            }

            return usedSkins;
        }
    }
}
