using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Names the collider whose shape is cast along each move to stop it at obstacles.
    /// </summary>
    public class CollisionCheckerView : MonoBehaviour
    {
        [SerializeField] private Collider2D checkingCollider;

        public Collider2D CheckingCollider => checkingCollider;
    }
}
