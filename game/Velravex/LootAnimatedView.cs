/*
 * Loot view that fires the animator's land trigger after the base class has moved the object to
 * the landing point.
 */
using UnityEngine;

namespace Velravex
{
    public class LootAnimatedView : LootView
    {
        private static readonly int LandHash = Animator.StringToHash("land");

        [SerializeField] private Animator animator;

        protected override void OnDropAnimCompleted()
        {
            base.OnDropAnimCompleted();
            animator.SetTrigger(LandHash);
        }
    }
}
