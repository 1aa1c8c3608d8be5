using Spine.Unity;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Shows a skin on a Spine skeleton; confirming a player's skin shows it as well.
    /// </summary>
    public class SkinView : MonoBehaviour, ISkinView
    {
        [SerializeField] private SkeletonAnimation skeletonAnimation;

        public string CurrentSkin { get; private set; }

        public void UpdateSkin(string skinName)
        {
            CurrentSkin = skinName;
            skeletonAnimation.Skeleton.SetSkin(skinName);
        }

        public void ConfirmPlayerSkin(string skinName) => UpdateSkin(skinName);
    }
}
