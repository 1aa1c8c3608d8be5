using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// View of the ass boss: its shooting stance, the rockets attack and whether the beams sequence
    /// is still showing.
    /// </summary>
    public class BossAssView : MonoBehaviour
    {
        [SerializeField] private float raysSequenceDuration = 2f;

        public bool IsShooting { get; private set; }
        public bool IsShowingRaysSequence { get; private set; }

        public void EnterShooting()
        {
            IsShooting = true;
            IsShowingRaysSequence = true;
            DelayHelper.CreateDelayedAction(() => IsShowingRaysSequence = false, raysSequenceDuration);
        }

        public void ExitShooting()
        {
            IsShooting = false;
            IsShowingRaysSequence = false;
        }

        public void ShowRocketsAttack()
        {
        }
    }
}
