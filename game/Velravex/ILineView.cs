/*
 * Describes a view that draws a line between two points at a given height and can be turned on or
 * off.
 */
using UnityEngine;

namespace Velravex {
    public interface ILineView {
        void UpdateLine(Vector2 startPoint, Vector2 endPoint, float height);
        void SetActive(bool active);
    }
}
