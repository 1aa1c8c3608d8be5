using UnityEngine;
using UnityEngine.Events;
using Spine.Unity;
using Spine;

namespace Velravex {
  /// <summary>
  /// UI version of the Spine event bridge, for a SkeletonGraphic. It subscribes in Start, invokes
  /// onEventAction whenever an animation event named eventName fires, and removes the subscription
  /// in OnDestroy.
  /// </summary>
  public class SpineUiEventHandler : MonoBehaviour {
    [SerializeField] private SkeletonGraphic skeletonAnimation;
    /// <summary>
    /// The SpineEvent attribute offers the event names from the SkeletonGraphic's data in the
    /// inspector.
    /// </summary>
    [SpineEvent(dataField = nameof(skeletonAnimation))][SerializeField] private string eventName;
    [SerializeField] private UnityEvent onEventAction;

    public UnityEvent OnEventAction => onEventAction;

    private void Start() {
      skeletonAnimation.AnimationState.Event += HandleAnimationStateEvent;
    }

    private void OnDestroy() {
      // Removes the handler so the UI skeleton's animation state no longer calls into a destroyed
      // component.
      skeletonAnimation.AnimationState.Event -= HandleAnimationStateEvent;
    }

    private void HandleAnimationStateEvent(TrackEntry trackentry, Spine.Event e) {
      if (e.Data.Name == eventName) {
        onEventAction.Invoke();
      }
    }
  }
}
