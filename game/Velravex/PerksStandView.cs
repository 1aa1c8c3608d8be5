using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The perks (rewards) stand: lit while coins can be spent, with a mark while its tutorial
    /// dialogue is pending, and a buying animation before the selection screen opens.
    /// </summary>
    public class PerksStandView : MonoBehaviour
    {
        [SerializeField] private float buyingDuration = 0.5f;

        public bool IsDialoguePending { get; private set; }
        public bool HasCoinsToSpend { get; private set; }

        public void SetDialoguePending(bool pending) => IsDialoguePending = pending;

        public void SetHasCoinsToSpend(bool hasCoins) => HasCoinsToSpend = hasCoins;

        public void ShowBuying(Action onBought)
        {
            DelayHelper.CreateDelayedAction(() => onBought?.Invoke(), buyingDuration);
        }
    }
}
