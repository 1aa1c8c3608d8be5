using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// View of a tornado, linked to its entity; its art is scene content.
    /// </summary>
    public class TornadoView : MonoBehaviour
    {
    }
}
