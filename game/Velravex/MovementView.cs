using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The character's movement on screen: which way it faces and how fast it moves (0 when standing).
    /// </summary>
    public class MovementView : MonoBehaviour, IMovementView
    {
        public float Velocity { get; private set; }

        public bool IsFacingLeft { get; private set; }

        public void UpdateFacingDirection(Vector2 direction)
        {
            // A purely vertical direction keeps the last facing.
            if (direction.x != 0f)
            {
                IsFacingLeft = direction.x < 0f;
            }
        }

        public void Move(float velocity)
        {
            Velocity = velocity;
        }
    }
}
