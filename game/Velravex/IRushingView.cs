/*
 * Describes a view that toggles a rushing anticipation state and a rushing state.
 */
using Rewired;
using UnityEngine;
namespace Velravex {
    public interface IRushingView {
        void SetRushingAnticipation (bool isAnticipating);
        void SetRushing (bool isRushing);
    }
}
