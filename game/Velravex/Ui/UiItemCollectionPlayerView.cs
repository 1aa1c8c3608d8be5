/*
 * Grid pointer that ignores every position target it is given.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiItemCollectionPlayerView : UiGridPointerView
    {
        public override void SetPositionTarget(Transform target, bool setInstantly = false)
        {
        }
    }
}
