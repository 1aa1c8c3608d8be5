using Spine.Unity;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A weapon held in a WeaponSlotView: its skeleton, the bones the character's hands hold, and
    /// the barrel that attacks start from.
    /// </summary>
    public class WeaponView : MonoBehaviour
    {
        [SerializeField] private SkeletonAnimation skeleton;
        [SerializeField] private string frontHolderBoneName;
        [SerializeField] private string backHolderBoneName;
        [SerializeField] private Transform barrel;
        [SerializeField] private bool shouldUsePlayerPositionAsBarrel;
        [SerializeField] private string attackAnimation;
        [SerializeField] private string hitAnimation;

        public SkeletonAnimation Skeleton => skeleton;
        public string FrontHolderBoneName => frontHolderBoneName;
        public string BackHolderBoneName => backHolderBoneName;
        public bool ShouldUsePlayerPositionAsBarrel => shouldUsePlayerPositionAsBarrel;

        /// <summary>
        /// The barrel's world position; the weapon's own position without a barrel.
        /// </summary>
        public Vector3 GetBarrelPosition() => barrel != null ? barrel.position : transform.position;

        public void DoAttack() => PlayAnimation(attackAnimation);

        public void ShowHitAnimation() => PlayAnimation(hitAnimation);

        private void PlayAnimation(string animationName)
        {
            if (skeleton != null && !string.IsNullOrEmpty(animationName))
            {
                skeleton.AnimationState.SetAnimation(0, animationName, false);
            }
        }
    }
}
