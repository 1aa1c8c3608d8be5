/*
 * Reports loading-screen progress on timers. Start sets IsShowingDone after showDoneDelay seconds,
 * and Hide fires the "hide" animator trigger and then sets IsHidingDone after hideDoneDelay
 * seconds.
 */
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    public class BasicLoadingBehaviour : LoadingBehaviour
    {
        private static readonly int HideTrigger = Animator.StringToHash("hide");

        [SerializeField] private Animator canvasAnimator;
        [SerializeField] private float showDoneDelay;
        [SerializeField] private float hideDoneDelay;

        private void Start()
        {
            DOVirtual.DelayedCall(showDoneDelay, () => IsShowingDone = true);
        }

        public override void Hide()
        {
            canvasAnimator.SetTrigger(HideTrigger);
            DOVirtual.DelayedCall(hideDoneDelay, () => IsHidingDone = true);
        }
    }
}
