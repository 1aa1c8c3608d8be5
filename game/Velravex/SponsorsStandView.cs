using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// View of the sponsors stand, linked to its entity; its art is scene content.
    /// </summary>
    public class SponsorsStandView : MonoBehaviour
    {
    }
}
