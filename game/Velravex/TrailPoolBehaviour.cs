/*
 * Resets a pooled trail when its object is enabled or disabled. Old points are cleared in both
 * cases, and emission is on while active and off while inactive.
 */
using UnityEngine;

namespace Velravex {
  public class TrailPoolBehaviour : MonoBehaviour {
    [SerializeField] private TrailRenderer trailRenderer;

    private void OnEnable() {
      trailRenderer.Clear();
      trailRenderer.emitting = true;
     }

    private void OnDisable() {
      trailRenderer.Clear();
      trailRenderer.emitting = false;
    }
  }
}
