/*
 * Draws a pointer line between two 2D points, both shifted up by the given height, through a
 * serialized LineRenderer; a separate call shows or hides the whole game object.
 */
using UnityEngine;

namespace Velravex 
{
    public class WeaponPointerView : MonoBehaviour, ILineView {
        [SerializeField] LineRenderer lineRenderer;

        public void UpdateLine(Vector2 startPoint, Vector2 endPoint, float height) {
            startPoint.y += height;
            endPoint.y += height;
            lineRenderer.SetPosition(0, startPoint);
            Vector2 middlePoint;
            // With more than two positions, a midpoint is inserted, so start (0,0) and end (4,2)
            // give middle (2,1); any positions past index 2 keep their old values.
            if (lineRenderer.positionCount > 2) {
                middlePoint = new Vector2((startPoint.x + endPoint.x) / 2, (startPoint.y + endPoint.y) / 2);
                lineRenderer.SetPosition(1, middlePoint);
                lineRenderer.SetPosition(2, endPoint);
            }
            else {
                lineRenderer.SetPosition(1, endPoint);
            }
        }

        public void SetActive(bool active) {
            gameObject.SetActive(active);
        }
    }
}
