/*
 * Describes revive visuals: a final death animation facing left or right, and a revive animation
 * that calls back once revived.
 */
using System;

namespace Velravex {
    public interface IReviveView {
        void ShowFinalDeathAnimation (bool isFacingLeft);
        void StartReviveAnimation (Action onRevivedAction);
    }
}
