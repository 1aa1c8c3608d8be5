/*
 * Base for a pointer graphic that subclasses place on a target transform.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public abstract class UiGridPointerView : MonoBehaviour
    {
        public abstract void SetPositionTarget(Transform target, bool setViewInstant);
    }
}
