using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Path shape that a moving trap (saw) follows, linked to the trap's entity.
    /// </summary>
    public class ShapePathController : MonoBehaviour
    {
    }
}
