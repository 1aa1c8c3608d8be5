/*
 * Drives a radial bar. On enable the container pops from zero scale up to TargetRadius, and Hide
 * shrinks it back to zero. UpdateBar turns a fraction into whole degrees and writes that integer
 * to a shader property on every listed renderer's material. Subclasses can change the target scale
 * or extend OnEnable and UpdateBar.
 */
using System.Collections.Generic;
using DG.Tweening;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex {
    public abstract class CircleFillView : SerializedMonoBehaviour, ILimitedLifetimeView {
        [SerializeField] private float containerShowTime = 0.6f;

        [OdinSerialize] private List<SpriteRenderer> barRenderers;
        
        [OdinSerialize] private GameObject viewParent;

        protected virtual float TargetRadius { get; set; } = 1f;

        private static readonly string CIRCLE_FRACTION = "_Arc2";
        private static readonly int CIRCLE_FRACTION_NAME_ID = Shader.PropertyToID(CIRCLE_FRACTION);
        /// <summary>
        /// Degree count at or below which the bar is drawn as empty.
        /// </summary>
        private const int VISUAL_ZERO_DEG = 5;
        private const float FULL_CIRCLE = 360f;

        protected virtual void OnEnable() {
            Show();
        }

        public void Show() {
            // Reset first so the pop-in starts from nothing even if an earlier tween left it
            // partly scaled.
            viewParent.transform.localScale = Vector3.zero;
            viewParent.transform.DOScale(Vector3.one * TargetRadius, containerShowTime).SetEase(Ease.OutBack);
        }
        
        public void Hide() {
            viewParent.transform.DOScale(Vector3.zero, containerShowTime).SetEase(Ease.OutBack);
        }

        public virtual void UpdateBar(float fraction) {
            var circleDegrees = CalculateCircleDegrees(fraction);
            barRenderers.ForEach(b => {
                b.material.SetInt(CIRCLE_FRACTION_NAME_ID, circleDegrees);
            });
        }

        /// <summary>
        /// Rounds up, then snaps small values to zero. Fraction 0.01 gives ceil(3.6) = 4, which is
        /// at most 5 and becomes 0, while 0.5 gives 180. Negative fractions also end at 0, and
        /// results above 360 come back as computed.
        /// </summary>
        private int CalculateCircleDegrees(float fraction) {
            var degrees = Mathf.CeilToInt(fraction * FULL_CIRCLE);
            if (degrees <= VISUAL_ZERO_DEG) {
                degrees = 0;
            }

            return degrees;
        }
    }
}
