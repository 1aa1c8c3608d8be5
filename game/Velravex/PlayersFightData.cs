/*
 * Holds the players in a fight and an int callback, passed to the UI by ResolvePlayersFightSystem.
 */
namespace Velravex
{
    public struct PlayersFightData
    {
        public int[] PlayersToFight { get; }

        public System.Action<int> FightWon { get; }

        public PlayersFightData(System.Int32[] playersToFight, System.Action<System.Int32> fightWon)
        {
            this.PlayersToFight = playersToFight;
            this.FightWon = fightWon;
        }
    }
}
