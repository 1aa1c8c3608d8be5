/*
 * Bridges one Spine skeleton animation event to a UnityEvent. It subscribes to the animation
 * state's Event callback in Start and invokes onEventAction whenever the fired event's name equals
 * eventName. It unsubscribes in OnDestroy.
 */
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;

namespace Velravex {
  public class SpineEventHandler : MonoBehaviour {
    [SerializeField] private SkeletonAnimation skeletonAnimation;
    /// <summary>
    /// The SpineEvent attribute lets the inspector choose from the event names in the referenced
    /// skeleton's data.
    /// </summary>
    [SpineEvent(dataField = nameof(skeletonAnimation))][SerializeField] private string eventName;
    [SerializeField] private UnityEvent onEventAction;

    public UnityEvent OnEventAction => onEventAction;

    private void Start() {
      skeletonAnimation.AnimationState.Event += HandleAnimationStateEvent;
    }

    private void OnDestroy() {
      // Removes the handler so the animation state no longer calls into a destroyed component;
      // removing a handler that was never added does nothing.
      skeletonAnimation.AnimationState.Event -= HandleAnimationStateEvent;
    }

    private void HandleAnimationStateEvent(Spine.TrackEntry trackentry, Spine.Event e) {
      if (e.Data.Name == eventName) {
        onEventAction.Invoke();
      }
    }
  }
}
