namespace Velravex
{
    public static class RoomHelper
    {
        /// <summary>
        /// Rank of the enemies a room starts with: boss rooms get bosses, mini-boss rooms mini
        /// bosses, all other rooms normal enemies.
        /// </summary>
        public static EnemyRank RoomTypeToRank(RoomType roomType)
        {
            switch (roomType)
            {
                case RoomType.Boss:
                    return EnemyRank.Boss;
                case RoomType.MiniBoss:
                    return EnemyRank.MiniBoss;
                default:
                    return EnemyRank.Normal;
            }
        }
    }
}
