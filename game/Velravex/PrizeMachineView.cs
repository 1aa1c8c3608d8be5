using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The machine of a weapon or special item room; it plays its give animation when it hands its
    /// drops out.
    /// </summary>
    public class PrizeMachineView : MonoBehaviour, IPrizeCreatorView
    {
        [SerializeField] private Animator animator;
        private static readonly int GiveHash = Animator.StringToHash("give");

        public void HookUpPrize(params GameObject[] prizeView)
        {
        }

        public void GivePrize()
        {
            animator.SetTrigger(GiveHash);
        }
    }
}
