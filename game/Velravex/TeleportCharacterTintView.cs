using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Tint shown on a character while it teleports.
    /// </summary>
    public class TeleportCharacterTintView : MonoBehaviour
    {
    }
}
