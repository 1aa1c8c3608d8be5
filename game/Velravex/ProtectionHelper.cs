namespace Velravex
{
    public static class ProtectionHelper
    {
        /// <summary>
        /// Shields the player has: the persistent ones plus the temporary ones.
        /// </summary>
        public static int GetProtectionAmount(GameEntity player)
            => player.hasProtectionAmount ? player.protectionAmount.PersistantValue + player.protectionAmount.TemporaryValue : 0;
    }
}
