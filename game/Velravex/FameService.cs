namespace Velravex
{
    /// <summary>
    /// Fame gathered over all runs fills a bar level by level; every level reached gives one perk
    /// coin. Keeps the level, the fame inside it, and the values before the last gain so the run
    /// end screens can animate from there. Saved on every change.
    /// </summary>
    public class FameService
    {
        private const string LEVEL_SAVE_KEY = "fame_level";
        private const string AMOUNT_SAVE_KEY = "fame_amount";

        private readonly IStorage storage;
        private readonly FameSettings settings;

        public int CurrentLevel { get; private set; }
        /// <summary>
        /// Fame gathered inside the current level.
        /// </summary>
        public int CurrentAmount { get; private set; }
        public int PreviousLevel { get; private set; }
        public int PreviousAmount { get; private set; }

        public int FameRequiredForNextLevel => GetFameRequiredForNextLevel(CurrentLevel);

        public FameService(Contexts contexts)
        {
            storage = contexts.state.storage.Value;
            settings = (FameSettings)contexts.state.settingsEntity.fameSettings.Value;
            CurrentLevel = PreviousLevel = storage.Load(LEVEL_SAVE_KEY, 0);
            CurrentAmount = PreviousAmount = storage.Load(AMOUNT_SAVE_KEY, 0);
        }

        /// <summary>
        /// Fame needed inside the given level to reach the next one: level 0 needs the settings' first
        /// level fame and every later level the level fame step more than the one before it.
        /// </summary>
        public int GetFameRequiredForNextLevel(int level) => settings.FirstLevelFame + settings.LevelFameStep * level;

        /// <summary>
        /// Size of the bar of the given level: all the fame to gather in it to reach the next one.
        /// </summary>
        public int GetSumOfFameToReachNextLevel(int level) => GetFameRequiredForNextLevel(level);

        /// <summary>
        /// Adds fame (for example a run's fame), rolling into new levels; each level reached adds a
        /// perk coin. Returns the number of levels gained.
        /// </summary>
        public int AddFame(int amount)
        {
            PreviousLevel = CurrentLevel;
            PreviousAmount = CurrentAmount;

            CurrentAmount += amount;
            var levelsGained = 0;
            while (CurrentAmount >= FameRequiredForNextLevel)
            {
                CurrentAmount -= FameRequiredForNextLevel;
                CurrentLevel++;
                levelsGained++;
            }

            storage.Save(LEVEL_SAVE_KEY, CurrentLevel);
            storage.Save(AMOUNT_SAVE_KEY, CurrentAmount);

            if (levelsGained > 0)
            {
                Contexts.sharedInstance.state.perkCoinsService.Value.Add(levelsGained);
            }

            return levelsGained;
        }
    }
}
