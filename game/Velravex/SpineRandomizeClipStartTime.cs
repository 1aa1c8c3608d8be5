/*
 * Starts one chosen Spine animation at a random point whenever it begins on a track, so instances
 * playing the same clip do not stay in step. It hooks the animation state's Start callback in
 * Start and unhooks it in OnDestroy.
 */
using UnityEngine;
using Spine.Unity;

namespace Velravex {
  public class SpineRandomizeClipStartTime : MonoBehaviour {
    [SerializeField] private SkeletonAnimation skeletonAnimation;
    [SpineAnimation(dataField = nameof(skeletonAnimation))][SerializeField] private string animationToRandomize;

    private void Start() {
      skeletonAnimation.AnimationState.Start += RandomizeAnimationTime;
    }

    private void OnDestroy() {
      skeletonAnimation.AnimationState.Start -= RandomizeAnimationTime;
    }

    private void RandomizeAnimationTime(Spine.TrackEntry trackentry) {
      if (trackentry.Animation.Name == animationToRandomize) {
        // AnimationEnd is the entry's end time in seconds. The float Random.Range includes both
        // bounds, so an end of 2.0 gives a start anywhere from 0 to 2.0.
        float totalTime = trackentry.AnimationEnd;
        float randomTime = Random.Range(0.0f, totalTime);
        trackentry.TrackTime = randomTime;
      }
    }
  }
}
