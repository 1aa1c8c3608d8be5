/*
 * Base for loading-screen objects: the scene loader polls their two flags and calls Hide.
 */
using UnityEngine;

namespace Velravex
{
    public abstract class LoadingBehaviour : MonoBehaviour
    {
        public bool IsShowingDone { get; protected set; }
        public bool IsHidingDone { get; protected set; }

        public abstract void Hide();
    }
}
