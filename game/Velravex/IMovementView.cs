/*
 * Describes a view that faces a direction, moves at a velocity and reports whether it faces left.
 */
using UnityEngine;
namespace Velravex {
    public interface IMovementView {
        void UpdateFacingDirection(Vector2 direction);
        void Move(float velocity);
        bool IsFacingLeft { get; }
    }
}
