using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Put on a state of an Animator Controller: reports the state being entered and left, under the
    /// name set here, through AnimatorEventsExtensions' state events (the state's own name is only a
    /// hash at run time, and a state may report another name, such as "hide_done" for "hide").
    /// </summary>
    public class AnimatorStateEvents : StateMachineBehaviour
    {
        [SerializeField] private string eventName;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            animator.RaiseStateEnter(eventName);
        }

        public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            animator.RaiseStateExit(eventName);
        }
    }
}
