/*
 * Describes a room exit view that opens, and plays entering or cancelling with the player's
 * transform, calling back when done.
 */
using System;
using UnityEngine;

namespace Velravex {
    public interface IRoomExitView {
        void Open ();
        
        void EnterExit (Transform player, Action onDone);
        void CancelExit (Transform player, Action onDone);
    }
}
