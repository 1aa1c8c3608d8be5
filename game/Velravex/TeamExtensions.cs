/*
 * Team helpers: Opposite swaps players and enemies, and IsConsiderSameAs treats Any as matching
 * every team.
 */
using UnityEngine;

namespace Velravex
{
    public static class TeamExtensions
    {
        public static Team Opposite(this Team team)
        {
            switch (team)
            {
                case Team.Players: return Team.Enemies;
                case Team.Enemies: return Team.Players;
                case Team.Any:     return Team.Any;
                default:
                    // Unlisted values are logged and fall back to Any.
                    Debug.LogError($"{team} is not supported in opposite operation!");
                    return Team.Any;
            }
        }

        public static bool IsConsiderSameAs(this Team team, Team otherTeam)
        {
            // Any on either side matches, so Players with Any is true, while Players with Enemies
            // is false.
            if (team == Team.Any || otherTeam == Team.Any)
                return true;
            return team == otherTeam;
        }
    }
}
