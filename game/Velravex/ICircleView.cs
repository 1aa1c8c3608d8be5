/*
 * Circle view contract: set the radius, set a fill angle toward a facing direction, and show or
 * hide.
 */
using UnityEngine;

namespace Velravex
{
    public interface ICircleView
    {
        void SetRadius(float radius);
        void SetFill(float fillAngle, Vector2 facingDirection);
        void Hide();
        void Show();
    }
}
