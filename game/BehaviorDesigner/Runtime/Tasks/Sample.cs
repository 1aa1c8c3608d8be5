/*
 * Behavior tree action that samples the Animation component of a resolved target object and
 * reports success, or failure when none exists. OnStart resolves the object and caches its
 * Animation. OnUpdate acts only on that cache, so it relies on OnStart having run first. OnReset
 * clears the shared target reference.
 */
namespace BehaviorDesigner.Runtime.Tasks
{
  using UnityEngine;

  namespace Unity.UnityAnimation {
    [global::BehaviorDesigner.Runtime.Tasks.TaskCategory((string) "Unity/Animation")]
    [global::BehaviorDesigner.Runtime.Tasks.TaskDescription((string) "Samples animations at the current state. Returns Success.")]
    public class Sample : global::BehaviorDesigner.Runtime.Tasks.Action
    {
      [global::BehaviorDesigner.Runtime.Tasks.Tooltip((string) "The GameObject that the task operates on. If null the task GameObject is used.")]
      public global::BehaviorDesigner.Runtime.SharedGameObject targetGameObject;
      private global::UnityEngine.Animation animation;
      private global::UnityEngine.GameObject prevGameObject;

      public override void OnStart()
      {
        var defaultGameObject = this.GetDefaultGameObject((UnityEngine.GameObject) this.targetGameObject.Value);
        // Calls GetComponent only when the resolved object changes, so repeated starts on the same
        // object reuse the cached component.
        if ((Object) defaultGameObject != (Object) this.prevGameObject)
        {
          this.animation = defaultGameObject.GetComponent<global::UnityEngine.Animation>();
          this.prevGameObject = defaultGameObject;
        }
      }

      public override TaskStatus OnUpdate()
      {
        if ((Object) this.animation == (Object) null)
        {
          Debug.LogWarning((object) "Animation is null");
          return TaskStatus.Failure;
        }

        this.animation.Sample();
        return TaskStatus.Success;
      }

      public override void OnReset() => this.targetGameObject = (SharedGameObject) null;
    }
  }
}
