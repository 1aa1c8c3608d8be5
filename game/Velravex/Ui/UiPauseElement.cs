/*
 * Base for pause-menu entries: a Unity Selectable holding its ElementInfo and the player ids
 * allowed to visit it, and scaling up to 1.2 when visited and back to 1 when left.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public abstract class UiPauseElement : Selectable
    {
        public ElementInfo ElementInfo { get; private set; }
        public int[] AllowedPlayerIds { get; private set; }

        public virtual void Setup(ElementInfo elementInfo, params int[] allowedPlayerIds)
        {
            ElementInfo = elementInfo;
            AllowedPlayerIds = allowedPlayerIds;
        }

        public virtual void SetActive(bool active)
        {
            gameObject.SetActive(active);
        }

        public virtual void SetVisited(Color color)
        {
            // SetUpdate(true) runs the tween on unscaled time, so it still animates when
            // Time.timeScale is zero.
            transform.DOScale(1.2f, 0.2f)
                .SetUpdate(true);
        }

        public virtual void SetNotVisited()
        {
            transform.DOScale(1f, 0.2f)
                .SetUpdate(true);
        }
    }
}
