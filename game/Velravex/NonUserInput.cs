/*
 * Plain holder for Discord and Steam events; each Fire method raises its event only if it has
 * subscribers.
 */
using System;

namespace Velravex {
    public class NonUserInput {
        public event Action OnDiscord;

        public void FireOnDiscord() {
            OnDiscord?.Invoke();
        }

        public event Action OnSteam;

        public void FireOnSteam() {
            OnSteam?.Invoke();
        }
    }
}
