using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// Trophies are a currency: bosses drop them and the sponsors stand spends them on bonus tiers.
    /// The amount is saved on every change, and the trophies UI is told.
    /// </summary>
    public class TrophiesService
    {
        private const string SAVE_KEY = "trophies";

        private readonly IStorage storage;
        private readonly UiContext uiContext;

        public int CurrentAmount { get; private set; }

        public TrophiesService(Contexts contexts)
        {
            storage = contexts.state.storage.Value;
            uiContext = contexts.ui;
            CurrentAmount = storage.Load(SAVE_KEY, 0);
        }

        public void Add(int amount)
        {
            CurrentAmount += amount;
            storage.Save(SAVE_KEY, CurrentAmount);
            uiContext.CreateUiDataEntity().isUiTrophies = true;
        }

        /// <summary>
        /// Spends trophies; false, with nothing spent, when there are not enough.
        /// </summary>
        public bool TrySpend(int amount)
        {
            if (amount > CurrentAmount)
            {
                return false;
            }

            CurrentAmount -= amount;
            storage.Save(SAVE_KEY, CurrentAmount);
            uiContext.CreateUiDataEntity().isUiTrophies = true;
            return true;
        }
    }
}
