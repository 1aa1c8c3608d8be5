/*
 * Scales a trail's start width by a root transform's x scale every frame. It remembers the
 * original width on enable and restores it on disable.
 */
using UnityEngine;

namespace Velravex {
  public class TrailMatchScaleBehaviour : MonoBehaviour {
    [SerializeField] private TrailRenderer trailRenderer;
    [SerializeField] private Transform rootObject;

    private float startValue;

    private void OnEnable() {
      startValue = trailRenderer.startWidth;
    }

    private void LateUpdate() {
      // A base width of 0.5 with a root x scale of 2 gives 1.0; only the local scale counts, not
      // the parents' scale.
      trailRenderer.startWidth = startValue * rootObject.localScale.x;
    }

    private void OnDisable() {
      trailRenderer.startWidth = startValue;
      startValue = 0;
    }
  }
}
