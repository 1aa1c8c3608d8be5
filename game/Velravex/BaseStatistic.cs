namespace Velravex
{
    /// <summary>
    /// One run statistic of the given type; Value starts at its default (0 or null).
    /// </summary>
    public class BaseStatistic<T>
    {
        public GameplayStatisticsType Type { get; }
        public T Value;

        public BaseStatistic(GameplayStatisticsType type)
        {
            Type = type;
        }
    }
}
