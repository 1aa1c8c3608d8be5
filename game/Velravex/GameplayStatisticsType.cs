/*
 * Statistic kinds numbered 0 to 5, covering fame gains and likes left.
 */
namespace Velravex
{
    public enum GameplayStatisticsType
    {
        EnemyFameGain,
        EliteEnemyFameGain,
        MiniBossFameGain,
        BossFameGain,
        LikeLeft,
        FameRoomFameGain
    }
}
