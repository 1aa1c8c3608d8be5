/*
 * Returns the first AIPath found on the given object or any of its children.
 */
using Pathfinding;
using UnityEngine;

namespace Velravex
{
    public static class BehaviourHelper
    {
        public static AIPath GetAstar(GameObject gameObject)
        {
            return gameObject.GetComponentInChildren<AIPath>();
        }
    }
}
