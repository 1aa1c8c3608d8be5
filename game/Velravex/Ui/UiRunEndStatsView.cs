using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// Run end statistic made of two stats (for example normal and elite enemy fame) whose fame
    /// adds up.
    /// </summary>
    public class UiRunEndStatsView : UiRunEndStatView
    {
        [SerializeField] private GameplayStatisticsType secondaryType;

        public GameplayStatisticsType SecondaryType => secondaryType;

        public void Setup(int value, int secondaryValue)
        {
            Setup(value);
            StatFameStat = value + secondaryValue;
        }
    }
}
