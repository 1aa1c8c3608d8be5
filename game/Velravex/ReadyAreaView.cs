using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// View of the lobby ready area, linked to its entity; its art is scene content.
    /// </summary>
    public class ReadyAreaView : MonoBehaviour
    {
    }
}
