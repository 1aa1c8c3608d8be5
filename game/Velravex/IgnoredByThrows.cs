/*
 * Empty marker component; its presence on a GameObject is its only information.
 */
using UnityEngine;

namespace Velravex {
    public class IgnoredByThrows : MonoBehaviour {}
}
