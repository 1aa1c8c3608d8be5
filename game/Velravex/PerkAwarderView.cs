using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Scene view of a perk awarder, linked to its entity; its art is scene content.
    /// </summary>
    public class PerkAwarderView : MonoBehaviour
    {
    }
}
