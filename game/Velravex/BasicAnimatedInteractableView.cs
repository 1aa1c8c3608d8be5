using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Interactable stand that pops up when shown and bumps when used; OnShow is raised each time
    /// it is shown.
    /// </summary>
    public class BasicAnimatedInteractableView : MonoBehaviour, IInteractableView
    {
        public event Action OnShow;

        public int BumpCount { get; private set; }

        public bool IsSomeoneInRange { get; private set; }

        private void OnEnable()
        {
            OnShow?.Invoke();
        }

        public void DoBumpAnimation()
        {
            BumpCount++;
        }

        public void SetSomeoneInRange(bool isSomeoneInRange, int inRangeActorId)
        {
            IsSomeoneInRange = isSomeoneInRange;
        }

        public void DoInteraction()
        {
            DoBumpAnimation();
        }

        public void DoAlternativeInteraction()
        {
        }
    }
}
