using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Effect shown when a cooldown becomes ready.
    /// </summary>
    public class CooldownReadyEffectView : MonoBehaviour
    {
    }
}
