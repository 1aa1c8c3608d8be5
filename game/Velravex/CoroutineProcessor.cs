using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Scene-independent host for coroutines started by systems and other plain classes, which
    /// cannot run coroutines themselves (StartCoroutine is inherited from MonoBehaviour).
    /// </summary>
    public class CoroutineProcessor : MonoBehaviour
    {
    }
}
