using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Effect shown on an actor while a low-health bonus is active.
    /// </summary>
    public class LowHPBonusView : MonoBehaviour
    {
    }
}
