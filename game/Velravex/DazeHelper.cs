namespace Velravex
{
    public static class DazeHelper
    {
        /// <summary>
        /// Counts the auto-revive items a player holds (negative to take one away). While the
        /// count is above zero the player has DazedAutoReviveProtection, so a dead player with it
        /// does not fail the room.
        /// </summary>
        public static void AddProtectionItem(GameEntity player, int amount)
        {
            if (player == null)
            {
                return;
            }

            var number = (player.hasDazedAutoReviveProtection ? player.dazedAutoReviveProtection.Number : 0) + amount;
            if (number > 0)
            {
                player.ReplaceDazedAutoReviveProtection(number);
            }
            else if (player.hasDazedAutoReviveProtection)
            {
                player.RemoveDazedAutoReviveProtection();
            }
        }
    }
}
