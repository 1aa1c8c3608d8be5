/*
 * View for a healing machine. Heal fires the animator's heal trigger, and both prize interface
 * methods do nothing.
 */
using UnityEngine;

namespace Velravex
{
    public class HealingMachineView : MonoBehaviour, IPrizeCreatorView
    {
        [SerializeField] private Animator animator;
        private static readonly int HealHash = Animator.StringToHash("heal");

        public void HookUpPrize(params GameObject[] prizeView)
        {
        }

        public void GivePrize()
        {
        }

        public void Heal()
        {
            animator.SetTrigger(HealHash);
        }
    }
}
