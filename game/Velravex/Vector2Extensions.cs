/*
 * Converts a direction to degrees: up (0,1) gives 0, left (-1,0) gives 90, and right (1,0) gives
 * -90.
 */
using UnityEngine;

namespace Velravex {
  public static class Vector2Extensions {
    public static float DirectionToAngle(this Vector2 direction) {
      return Mathf.Atan2(direction.x, direction.y) * Mathf.Rad2Deg * -1;
    }
  }
}
