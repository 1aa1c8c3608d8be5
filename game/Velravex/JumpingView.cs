using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The jump on screen: the anticipation marker shows before the jump and hides when the jump starts.
    /// </summary>
    public class JumpingView : MonoBehaviour, IJumpingView
    {
        [SerializeField] private GameObject anticipationMarker;

        public float JumpDuration { get; private set; }

        public void DoJumpAnticipation()
        {
            anticipationMarker.SetActive(true);
        }

        public void DoJump(float jumpDuration)
        {
            JumpDuration = jumpDuration;
            anticipationMarker.SetActive(false);
        }
    }
}
