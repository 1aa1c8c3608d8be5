using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A view that ends in its own way when its entity is destroyed (an animation, hiding for
    /// reuse, ...) instead of being destroyed or pooled by ViewDestroySystem.
    /// </summary>
    public abstract class DestroyableView : MonoBehaviour
    {
        protected virtual void OnEnable()
        {
        }

        public abstract void DoSpecialDestroy();
    }
}
