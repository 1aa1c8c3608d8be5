using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// View of the merchant, linked to its entity; its art is scene content.
    /// </summary>
    public class MerchantView : MonoBehaviour
    {
    }
}
